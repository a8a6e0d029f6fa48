/*
 * Builds the in-memory audit-detail table for one filing: rows of rate-wise totals, each tagged
 * with a section code and a fixed ID. On the listing path it reads the filing's detail entries
 * into rstemp once, prepares rsAuditDetail (an empty schema or cleared saved rows), and calls the
 * section loaders chosen by challan type. It then filters rstemp again for each section, sums
 * amounts into shared per-rate local buckets, and appends one row per rate, in this order: C_9_A,
 * S2_11, S3_7, C_9_B, schedule D, then E_9. Several sections also copy totals into frmPart1 or
 * Audit13new fields. The other path only reloads the stored rows, and callers read the result from
 * the rsAuditDetail field rather than a return value.
 */
using System;

using System.Data;
using System.Data.SqlClient;


namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// bOnlyList picks between building rows from entries and just reloading the stored ones,
        /// and bdeleteOld matters only on the building path. iChallantype is compared as text
        /// against codes such as "221" and "231". A code that matches none of the section tests
        /// still gets the three CST loaders, C_9_B and E_9. Nothing is returned: the result is left
        /// in the class field rsAuditDetail, and several totals are written into frmPart1 and
        /// Audit13new fields along the way.
        /// </summary>
        public void LoadAuditDetail1Old(bool bOnlyList, bool bdeleteOld, string iChallantype)
        {
            // When bOnlyList is false, the saved rows are just reloaded. All of the computation
            // below runs only for a listing.
            if (bOnlyList)
            {

                // rec is reused for every new row and recA for every filtered selection, so each
                // section overwrites the previous section's selection before it loops.
                DataRow rec ;
                DataRow[] recA;
                // MainNetValue and MaintaxValue are recomputed in each section from that section's
                // rate buckets. Only some sections pass them on to frmPart1 or Audit13new.
                double MainNetValue = 0;
                double MaintaxValue = 0;
                // Each rate has a pair. The plain name holds the net or taxable amount, and the
                // S-suffixed name holds the matching tax or set-off. VAT15 is the 1.5% bucket and
                // VAT12_5 the 12.5% bucket, while VAT0 and VATOther hold zero-rate and catch-all
                // amounts. All sections share these pairs, which is why each section zeroes them
                // before summing.
                double VAT0 = 0;
                double VAT0S = 0;
                double VATOther = 0;
                double VATOtherS = 0;
                double VAT1 = 0;
                double VAT1S = 0;
                double VAT15 = 0;
                double VAT15S = 0;
                double VAT2 = 0;
                double VAT2S = 0;
                double VAT3 = 0;
                double VAT3S = 0;
                double VAT4 = 0;
                double VAT4S = 0;
                double VAT5 = 0;
                double VAT5S = 0;
                double VAT6 = 0;
                double VAT6S = 0;
                double VAT8 = 0;
                double VAT8S = 0;
                double VAT10 = 0;
                double VAT10S = 0;
                double VAT12_5 = 0;
                double VAT12_5S = 0;
                double VAT20 = 0;
                double VAT20S = 0;
                double VAT25 = 0;
                double VAT25S = 0;

                // Source entries for the current filing are read once into rstemp. Every section
                // below filters this table in memory.
                Sql = "SELECT * from cdetail where cmasterid=@cmasterid";
                // Ds1 and Da1 are class fields. A new DataSet and adapter are created for each
                // query, so the table filled here is not mixed with tables from an earlier fill.
                Ds1 = new DataSet();
                Da1 = new SqlDataAdapter(Sql, Con);
                // The master id comes from the first row of rsAnnualCombined, so that table must
                // hold at least one row.
                Da1.SelectCommand.Parameters.AddWithValue("@cmasterid", Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["Cmasterid"].ToString()));
                // Fill creates the table under the name rstemp, and the next line keeps it in the
                // field of that name. Later selections and lookups spell columns as subEntryTYpe,
                // VATPErcentage or NETPURCHASEAMOUNT. DataTable column lookup falls back to a
                // case-insensitive match, so these spellings reach the same columns.
                Da1.Fill(Ds1, "rstemp");
                rstemp = Ds1.Tables["rstemp"];

                // With bdeleteOld false, the "1=2" query returns no rows and only gives the table
                // its schema. With it true, the saved rows are loaded and then cleared locally, so
                // any rows written back replace them.
                if (bdeleteOld == false)
                {
                    // This column list fixes the schema of rsAuditDetail. The rows added below set
                    // only rate, taxable, tax, taxable1, tax1, Diff, Section and ID. Description,
                    // SetOff, qty, SetOff1, Gross and AuditID are not set anywhere in this method.
                    Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails09 where 1=2";
                    Ds1 = new DataSet();
                    Da1 = new SqlDataAdapter(Sql, Con);
                    Da1.Fill(Ds1, "rsAuditDetail");
                    rsAuditDetail = Ds1.Tables["rsAuditDetail"];
                }
                else
                {
                    // This query has the same column list as the empty one above, so both branches
                    // leave rsAuditDetail with the same schema.
                    Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails09 where AuditID=@AuditID order by id";
                    Ds1 = new DataSet();
                    Da1 = new SqlDataAdapter(Sql, Con);
                    Da1.SelectCommand.Parameters.AddWithValue("@AuditID", frmPart1.Audit13newid);
                    Da1.Fill(Ds1, "rsAuditDetail");
                    rsAuditDetail = Ds1.Tables["rsAuditDetail"];
                    // Rows.Clear empties the DataTable in memory only. No command is run against
                    // AuditDetails09 here, so the stored rows remain in the database while this
                    // method runs.
                    rsAuditDetail.Rows.Clear();
                }

                // The challan type picks the section loaders. The three CST loaders below run for
                // every type.
                if (iChallantype == "221" || iChallantype == "231")
                {
                    // LoadSection_C_7Old receives the output table, the source entries and the
                    // challan type. It runs before the C_9_A sums below, so any rows it adds come
                    // first in the table.
                    LoadSection_C_7Old(rsAuditDetail, rstemp, iChallantype);
                }
                else if (iChallantype == "223" || iChallantype == "233")
                {
                    // The Schedule III loaders run in this order on the same table.
                    // LoadScheduleIII_5Old also reads rstemp, then compositionvaluesForSchIIIOld
                    // works on the output table alone.
                    LoadScheduleIII_5Old(rsAuditDetail , rstemp);
                    compositionvaluesForSchIIIOld(rsAuditDetail);
                }
                else if (iChallantype == "224" || iChallantype == "234")
                {
                    // loadSection7Old receives only the output table, while the two schedule IV
                    // loaders also receive rstemp. All three run before any summing in this
                    // method.
                    loadSection7Old(rsAuditDetail);
                    loadScheduleIV_DEFOld(rsAuditDetail , rstemp);
                    loadScheduleIV_CQB782bOld(rsAuditDetail  ,rstemp);
                }

                // The CST loaders receive only the output table and run before the C_9_B and E_9
                // rows are appended, so any rows they add sit ahead of those sections.
                loadCST81Old(rsAuditDetail);
                loadCST82Old(rsAuditDetail);
                loadCST85Old(rsAuditDetail);

                // These locals are declared without values. C# allows a read only after an
                // assignment, so each section sets the ones it uses before summing. In the E_9
                // loop, RangeNetValue and RangetaxValue are reassigned for every entry.
                double Taxsum;
                double RangeNetValue;
                double RangetaxValue;
                double Excessvalue;
                double ExcessTaxValue;
                string strSql;

                // Each section resets the shared accumulators before summing, because they are
                // reused from section to section.
                if (iChallantype == "221" || iChallantype == "231")
                {
                    Taxsum = 0;
                    VAT0 = 0;
                    VAT0S = 0;
                    Taxsum = 0;
                    VATOther = 0;
                    VATOtherS = 0;
                    VAT1 = 0;
                    VAT1S = 0;
                    VAT15 = 0;
                    VAT15S = 0;
                    VAT2 = 0;
                    VAT2S = 0;
                    VAT3 = 0;
                    VAT3S = 0;
                    VAT4 = 0;
                    VAT4S = 0;
                    VAT5 = 0;
                    VAT5S = 0;
                    VAT6 = 0;
                    VAT6S = 0;
                    VAT8 = 0;
                    VAT8S = 0;
                    VAT10 = 0;
                    VAT10S = 0;
                    VAT12_5 = 0;
                    VAT12_5S = 0;
                    VAT20 = 0;
                    VAT20S = 0;
                    VAT25 = 0;
                    VAT25S = 0;
                    // NTOC and NetExemptedPPEC are not locals of this method. Zeroing them here
                    // drops whatever a previous call left in them before the C_9_A loop adds to
                    // them.
                    NTOC = 0;
                    NetExemptedPPEC = 0;
                    RangeNetValue = 0;
                    RangetaxValue = 0;
                    Excessvalue = 0;
                    ExcessTaxValue = 0;
                    Taxsum = 0;

                    // Section C_9_A draws on registered purchases: composition purchases except
                    // URD, plus the PURCHASERD, PURCHASERDEC and PURCHASEMS entry types.
                    recA = rstemp.Select("(entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or EntryType = 'PURCHASEMS'");

                    // An empty selection skips the loop. The buckets then stay at 0, and the eight
                    // C_9_A rows below are still added, each with zero amounts.
                    for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                    {
                        // BASIC entries add and RETURN entries subtract. Any other sub-type is
                        // ignored.
                        if (recA[h2]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            // NetExemptedPPEC is added before the PUS5 and OE checks, so every
                            // BASIC entry in the selection contributes to it, whatever its short
                            // code or rate.
                            NetExemptedPPEC = Convert.ToDouble(NetExemptedPPEC )+Fun.setValue(recA[h2]["NetExemptedPPEC"].ToString());
                            // PUS5 purchases go only to NTOC and are kept out of the rate buckets.
                            if (recA[h2]["ShortCode"].ToString() == "PUS5")
                            {
                                // Example: a PUS5 BASIC entry of 5000 and a PUS5 RETURN of 1000
                                // leave NTOC at 4000, and neither of them touches a rate bucket.
                                NTOC = Convert.ToDouble(NTOC) + Fun.setValue(recA[h2]["NETPURCHASEAMOUNT"].ToString());
                            }
                            else
                            {
                                // OE entries and 0% purchases are left out of the C_9_A rate rows.
                                // Rates other than those listed are dropped silently.
                                if (recA[h2]["ShortCode"].ToString() == "OE" || Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 0)
                                {
                                }
                                else
                                {
                                    // Each rate test compares the number Fun.setValue yields from
                                    // the VATPErcentage text for exact equality. A stored 4
                                    // matches this branch, while a value such as 4.01 matches none
                                    // of the tests.
                                    if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 4)
                                    {
                                        VAT4 = Convert.ToDouble(VAT4)+Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT4S = Convert.ToDouble(VAT4S)+Fun.setValue(recA[h2]["Setoff"].ToString());
                                        // Taxsum keeps tax paid minus set-off. It is not written
                                        // to any row in this method.
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 5)
                                    {
                                        VAT5 = Convert.ToDouble(VAT5) + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT5S = Convert.ToDouble(VAT5S) + Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 1)
                                    {
                                        VAT1 = Convert.ToDouble(VAT1)+Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT1S = Convert.ToDouble(VAT1S)+Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 12.5D)
                                    {
                                        VAT12_5 = Convert.ToDouble(VAT12_5) + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT12_5S = Convert.ToDouble(VAT12_5S) + Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 8)
                                    {
                                        VAT8 = Convert.ToDouble(VAT8) + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT8S = Convert.ToDouble(VAT8S) + Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 20)
                                    {
                                        VAT20 = Convert.ToDouble(VAT20) + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT20S = Convert.ToDouble(VAT20S) + Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 1.5D)
                                    {
                                        VAT15 = Convert.ToDouble(VAT15) + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT15S = Convert.ToDouble(VAT15S) + Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 25)
                                    {
                                        VAT25 = Convert.ToDouble(VAT25) + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT25S = Convert.ToDouble(VAT25S) + Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum + Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString());
                                    }
                                }
                            }

                        }
                        else if (recA[h2]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // The RETURN branch mirrors BASIC with subtraction. Example: a BASIC
                            // entry at 4% with net 10000 and set-off 400, followed by a RETURN at
                            // 4% with net 2000 and set-off 80, leaves VAT4 at 8000 and VAT4S at
                            // 320.
                            NetExemptedPPEC = Convert.ToDouble(NetExemptedPPEC) - Fun.setValue(recA[h2]["NetExemptedPPEC"].ToString());
                            if (recA[h2]["ShortCode"].ToString() == "PUS5")
                            {
                                NTOC = Convert.ToDouble(NTOC) - Fun.setValue(recA[h2]["NETPURCHASEAMOUNT"].ToString());
                            }
                            else
                            {
                                // The return path converts VATPErcentage with Convert.ToDouble,
                                // which throws if the column is DBNull. The BASIC path uses
                                // Fun.setValue on the text instead.
                                if (recA[h2]["ShortCode"].ToString() == "OE" || Convert.ToDouble(recA[h2]["VATPErcentage"]) == 0)
                                {
                                }
                                else
                                {
                                    // The return ladder tests the same eight rates as the BASIC
                                    // ladder, so a return lands in the bucket its matching
                                    // purchase went to.
                                    if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 4)
                                    {
                                        VAT4 = Convert.ToDouble(VAT4) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT4S = Convert.ToDouble(VAT4S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        // The tax-minus-set-off difference is subtracted as one
                                        // amount. Example: tax 400 and set-off 300 add 100 to
                                        // Taxsum on BASIC, and a matching RETURN takes the same
                                        // 100 away.
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 5)
                                    {
                                        VAT5 = Convert.ToDouble(VAT5) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT5S = Convert.ToDouble(VAT5S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 1)
                                    {
                                        VAT1 = Convert.ToDouble(VAT1) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT1S = Convert.ToDouble(VAT1S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                    else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 12.5D)
                                    {
                                        VAT12_5 = Convert.ToDouble(VAT12_5) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT12_5S = Convert.ToDouble(VAT12_5S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 8)
                                    {
                                        VAT8 = Convert.ToDouble(VAT8) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT8S = Convert.ToDouble(VAT8S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 20)
                                    {
                                        VAT20 = Convert.ToDouble(VAT20) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT20S = Convert.ToDouble(VAT20S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 1.5)
                                    {
                                        VAT15 = Convert.ToDouble(VAT15) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT15S = Convert.ToDouble(VAT15S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                    else if (Convert.ToInt16(recA[h2]["VATPErcentage"]) == 25)
                                    {
                                        VAT25 = Convert.ToDouble(VAT25) - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT25S = Convert.ToDouble(VAT25S) - Fun.setValue(recA[h2]["Setoff"].ToString());
                                        Taxsum = Taxsum - (Fun.setValue(recA[h2]["VatTaxAmount"].ToString()) - Fun.setValue(recA[h2]["setoff"].ToString()));
                                    }
                                }
                            }
                        }
                    }
                    // VAT0 and VATOther are never filled in this branch, so they add 0. The 5a
                    // purchase value and tax sent to frmPart1 are the sums of the rate buckets.
                    MainNetValue = VAT25 + VAT0 + VAT1 + VAT12_5 + VAT4 + VAT5+VAT8 + VAT20 + VAT15+VATOther;
                    // The "tax" total here is the sum of set-off amounts, not the VAT tax amounts.
                    MaintaxValue = VAT25S + VAT0S + VAT1S + VAT12_5S + VAT4S + VAT5S + VAT8S     + VAT20S + VAT15S+VATOtherS;
                    // Example: VAT4S 400 and VAT12_5S 1250, with every other set-off bucket at 0,
                    // make MaintaxValue 1650, which is what sch1_5a_taxAmt receives.
                    frmPart1.sch1_5a_taxAmt = MaintaxValue;
                    frmPart1.sch1_5a_Purvalue = MainNetValue;
                    strSql = "";
                    // The enclosing condition already guarantees this test, so strSql is always
                    // "C_9_A" here.
                    if (iChallantype == "221" || iChallantype == "231")
                    {
                        strSql = "C_9_A";
                    }

                    // Each C_9_A row copies taxable and tax into taxable1 and tax1, so both column
                    // pairs start out equal. Rows are added even when a bucket is 0, giving eight
                    // rows for rates 1, 4, 8, 12.5, 20, 5, 1.5 and 25, in that order.
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 1;
                    rec["taxable"] = VAT1;
                    rec["tax"] = VAT1S;
                    rec["taxable1"] = VAT1;
                    rec["tax1"] = VAT1S;
                    // Diff is a value minus itself, so it is always 0 for every C_9_A row.
                    rec["Diff"] = VAT1S - VAT1S;
                    rec["Section"] = strSql;
                    rec["ID"] = 1;
                    rsAuditDetail.Rows.Add(rec);

                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 4;
                    rec["taxable"] = VAT4;
                    rec["tax"] = VAT4S;
                    rec["taxable1"] = VAT4;
                    rec["tax1"] = VAT4S;
                    rec["Diff"] = VAT4S - VAT4S;
                    rec["Section"] = strSql;
                    rec["ID"] = 2;
                    rsAuditDetail.Rows.Add(rec);

                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 8;
                    rec["taxable"] = VAT8;
                    rec["tax"] = VAT8S;
                    rec["taxable1"] = VAT8;
                    rec["tax1"] = VAT8S;


                    rec["Diff"] = VAT8S - VAT8S;
                    rec["Section"] = strSql;
                    rec["ID"] = 3;
                    rsAuditDetail.Rows.Add(rec);

                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 12.5;
                    rec["taxable"] = VAT12_5;
                    rec["tax"] = VAT12_5S;
                    rec["taxable1"] = VAT12_5;
                    rec["tax1"] = VAT12_5S;
                    rec["Diff"] = VAT12_5S - VAT12_5S;
                    rec["Section"] = strSql;
                    rec["ID"] = 4;
                    rsAuditDetail.Rows.Add(rec);

                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 20;
                    rec["taxable"] = VAT20;
                    rec["tax"] = VAT20S;
                    rec["taxable1"] = VAT20;
                    rec["tax1"] = VAT20S;
                    rec["Diff"] = VAT20S - VAT20S;
                    rec["Section"] = strSql;
                    rec["ID"] = 5;
                    rsAuditDetail.Rows.Add(rec);

                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 5;
                    rec["taxable"] = VAT5;
                    rec["tax"] = VAT5S;
                    rec["taxable1"] = VAT5;
                    rec["tax1"] = VAT5S;
                    rec["Diff"] = VAT5S - VAT5S;
                    rec["Section"] = strSql;
                    // The IDs skip 6. Rates 5, 1.5 and 25 take IDs 7, 8 and 9.
                    rec["ID"] = 7;
                    rsAuditDetail.Rows.Add(rec);


                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 1.5;
                    rec["taxable"] = VAT15;
                    rec["tax"] = VAT15S;
                    rec["taxable1"] = VAT15;
                    rec["tax1"] = VAT15S;
                    rec["Diff"] = VAT15S - VAT15S;
                    rec["Section"] = strSql;
                    rec["ID"] = 8;
                    rsAuditDetail.Rows.Add(rec);

                    
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 25;
                    rec["taxable"] = VAT25;
                    rec["tax"] = VAT25S;
                    rec["taxable1"] = VAT25;
                    rec["tax1"] = VAT25S;
                    rec["Diff"] = VAT25S - VAT25S;
                    rec["Section"] = strSql;
                    rec["ID"] = 9;
                    rsAuditDetail.Rows.Add(rec);

                }
                // Schedule II section 11 fills only the 1, 4 and 12.5 buckets, so only those pairs
                // are zeroed here. No other bucket is read in this section.
                if (iChallantype == "222" || iChallantype == "232")
                {
                    VAT1 = 0; VAT1S = 0;
                    VAT4 = 0; VAT4S = 0;
                    VAT12_5 = 0; VAT12_5S = 0;
                    // Schedule II section 11 draws on composition purchases whose sub-type is not
                    // RD. The RD branch below therefore never matches rows from this selection.
                    recA = rstemp.Select("entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'RD'");
                    for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                    {
                        // Unlike C_9_A, the else branch takes every sub-type other than BASIC, not
                        // only RETURN, and subtracts it.
                        if (recA[h2]["SubEntryType"].ToString() == "BASIC")
                        {
                            // "Goods Excluded" purchases are skipped.
                            if (recA[h2]["CompSubType"].ToString() == "Goods Excluded")
                            {

                            }
                            else
                            {
                                // Zero-rated TF Goods, RD or URD entries, and taxable URD entries,
                                // are skipped with continue.
                                if ((recA[h2]["CompSubType"].ToString() == "TF Goods" || recA[h2]["CompSubType"].ToString() == "RD" || recA[h2]["CompSubType"].ToString() == "URD") && (Convert.ToInt16(recA[h2]["VAtPercentage"]) == 0))
                                {
                                    continue;
                                }
                                else if (recA[h2]["CompSubType"].ToString() == "URD" && (Convert.ToInt16(recA[h2]["VAtPercentage"]) != 0))
                                {
                                    continue;
                                }
                                else if (recA[h2]["CompSubType"].ToString() == "RD" && (Convert.ToInt16(recA[h2]["VAtPercentage"]) != 0))
                                {
                                    if (Convert.ToInt16(recA[h2]["VATPErcentage"]) == 0)
                                    {
                                    }
                                    else if (Convert.ToInt16(recA[h2]["VATPErcentage"]) == 4)
                                    {
                                        VAT4 = VAT4 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        // This section takes VatTaxAmount as the tax, not Setoff
                                        // as C_9_A and S3_7 do.
                                        VAT4S = VAT4S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToInt16(recA[h2]["VATPErcentage"]) == 1)
                                    {
                                        VAT1 = VAT1 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT1S = VAT1S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 12.5)
                                    {
                                        VAT12_5 = VAT12_5 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT12_5S = VAT12_5S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (recA[h2]["CompSubType"].ToString() == "Goods Excluded")
                            {

                            }
                            else
                            {
                                if ((recA[h2]["CompSubType"].ToString() == "TF Goods" || recA[h2]["CompSubType"].ToString() == "RD" || recA[h2]["CompSubType"].ToString() == "URD") && Convert.ToInt16(recA[h2]["VAtPercentage"]) == 0)
                                {
                                }
                                else if (recA[h2]["CompSubType"].ToString() == "URD" && Convert.ToInt16(recA[h2]["VAtPercentage"]) != 0)
                                {
                                }
                                else if (recA[h2]["CompSubType"].ToString() == "RD" && Convert.ToInt16(recA[h2]["VAtPercentage"]) != 0)
                                {
                                }
                            }
                            // Non-BASIC entries subtract by rate without the sub-type filters
                            // applied to BASIC entries.
                            if (Convert.ToInt16(recA[h2]["VATPErcentage"]) == 0)
                            {
                            }
                            else if (Convert.ToInt16(recA[h2]["VATPErcentage"]) == 4)
                            {
                                // Example: a non-BASIC entry at 4% with net 3000 and VatTaxAmount
                                // 120 lowers VAT4 by 3000 and VAT4S by 120.
                                VAT4 = VAT4 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT4S = VAT4S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                            else if (Convert.ToInt16(recA[h2]["VATPErcentage"]) == 1)
                            {
                                VAT1 = VAT1 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT1S = VAT1S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 12.5)
                            {
                                VAT12_5 = VAT12_5 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT12_5S = VAT12_5S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                        }
                    }
                    // The same net and tax totals fill both the pr/pa and tr/ta pairs of schedule
                    // II 12a.
                    MainNetValue = VAT1 + VAT4 + VAT12_5;
                    MaintaxValue = VAT1S + VAT4S + VAT12_5S;
                    // Example: VAT1 1000, VAT4 5000 and VAT12_5 0 give MainNetValue 6000, which is
                    // written to both the pr and pa fields.
                    Audit13new.scheduleII_12a_pr = MainNetValue;
                    Audit13new.scheduleII_12a_pa = MainNetValue;
                    Audit13new.scheduleII_12a_tr = MaintaxValue;
                    Audit13new.scheduleII_12a_ta = MaintaxValue;

                    // Three S2_11 rows follow, with IDs 1 to 3 for rates 1, 4 and 12.5. They are
                    // written even when their amounts are 0, and Diff comes out as 0.
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 1;
                    rec["taxable"] = VAT1;
                    rec["tax"] = VAT1S;
                    rec["taxable1"] = VAT1;
                    rec["tax1"] = VAT1S;
                    rec["Diff"] = VAT1S - VAT1S;
                    rec["Section"] = "S2_11";
                    rec["ID"] = 1;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 4;
                    rec["taxable"] = VAT4;
                    rec["tax"] = VAT4S;
                    rec["taxable1"] = VAT4;
                    rec["tax1"] = VAT4S;
                    rec["Diff"] = VAT4S - VAT4S;
                    rec["Section"] = "S2_11";
                    rec["ID"] = 2;
                    rsAuditDetail.Rows.Add(rec);
                    
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 12.5;
                    rec["taxable"] = VAT12_5;
                    rec["tax"] = VAT12_5S;
                    rec["taxable1"] = VAT12_5;
                    rec["tax1"] = VAT12_5S;
                    rec["Diff"] = VAT12_5S - VAT12_5S;
                    rec["Section"] = "S2_11";
                    rec["ID"] = 3;
                    rsAuditDetail.Rows.Add(rec);

                }

                // Schedule III section 7 zeroes the eight buckets it fills. VAT0 and VATOther are
                // not used in this section.
                if (iChallantype == "223" || iChallantype == "233")
                {
                    VAT25 = 0; VAT25S = 0;
                    VAT1 = 0; VAT1S = 0;
                    VAT15 =0; VAT15S = 0;
                    VAT4 = 0; VAT4S = 0;
                    VAT5 = 0; VAT5S = 0;
                    VAT8 = 0; VAT8S = 0;
                    VAT12_5 = 0; VAT12_5S = 0;
                    VAT20 = 0; VAT20S = 0;


                    // Schedule III section 7 uses the same registered-purchase types as C_9_A,
                    // without composition purchases. PUS5 and OE entries and 0% rows are skipped.
                    recA = rstemp.Select("entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or EntryType = 'PURCHASEMS'");
                    for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                    {
                        if (recA[h2]["SubEntryType"].ToString() == "BASIC")
                        {
                            // PUS5 entries are skipped outright, and NTOC is not touched in this
                            // section.
                            if (recA[h2]["ShortCode"].ToString() == "PUS5")
                            {
                            }
                            else
                            {
                                if (recA[h2]["ShortCode"].ToString() == "OE" || Convert.ToDouble(recA[h2]["VATPErcentage"]) == 0)
                                {
                                }
                                else
                                {
                                    if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 4)
                                    {
                                        VAT4 = VAT4 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        // As in C_9_A, the S bucket takes the Setoff column rather
                                        // than VatTaxAmount.
                                        VAT4S = VAT4S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 5)
                                    {
                                        VAT5 = VAT5 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT5S = VAT5S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 8)
                                    {
                                        VAT8 = VAT8 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT8S = VAT8S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 20)
                                    {
                                        VAT20 = VAT20 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT20S = VAT20S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 25)
                                    {
                                        VAT25 = VAT25 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT25S = VAT25S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 1)
                                    {
                                        VAT1 = VAT1 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT1S = VAT1S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 12.5)
                                    {
                                        VAT12_5 = VAT12_5 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT12_5S = VAT12_5S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 1.5)
                                    {
                                        VAT15 = VAT15 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT15S = VAT15S + Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                }
                            }
                        }
                        else if (recA[h2]["SubEntryType"].ToString() == "RETURN")
                        {
                            // RETURN entries subtract the same columns at the same rates.
                            // Sub-types other than BASIC and RETURN are not counted in this
                            // section.
                            if (recA[h2]["ShortCode"].ToString() == "PUS5")
                            {
                            }
                            else
                            {
                                if (recA[h2]["ShortCode"].ToString() == "OE" || Convert.ToDouble(recA[h2]["VATPErcentage"]) == 0)
                                {
                                }
                                else
                                {
                                    if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 4)
                                    {
                                        VAT4 = VAT4 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT4S = VAT4S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 5)
                                    {
                                        VAT5 = VAT5 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT5S = VAT5S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 8)
                                    {
                                        VAT8 = VAT8 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT8S = VAT8S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 20)
                                    {
                                        VAT20 = VAT20 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT20S = VAT20S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 25)
                                    {
                                        VAT25 = VAT25 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT25S = VAT25S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 1)
                                    {
                                        VAT1 = VAT1 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT1S = VAT1S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 12.5)
                                    {
                                        VAT12_5 = VAT12_5 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT12_5S = VAT12_5S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"]) == 1.5)
                                    {
                                        VAT15 = VAT15 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                        VAT15S = VAT15S - Fun.setValue(recA[h2]["Setoff"].ToString());
                                    }
                                }
                            }
                        }
                    }

                    RangeNetValue = 0;
                    RangetaxValue = 0;
                    // These range totals are overwritten later by the CST loop before any use.
                    RangeNetValue = VAT1 + VAT4 + VAT12_5 + VAT25 + VAT20 + VAT8 + VAT5 + VAT15;
                    RangetaxValue = VAT1S + VAT4S + VAT12_5S + VAT25S + VAT20S + VAT8S + VAT5S + VAT15S;

                    // Eight S3_7 rows follow with consecutive IDs 1 to 8, in rate order 1, 4,
                    // 12.5, 25, 20, 8, 5 and 1.5. This differs from the C_9_A row order.
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 1;
                    rec["taxable"] = VAT1;
                    rec["tax"] = VAT1S;
                    rec["taxable1"] = VAT1;
                    rec["tax1"] = VAT1S;
                    rec["Diff"] = VAT1S - VAT1S;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 1;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 4;
                    rec["taxable"] = VAT4;
                    rec["tax"] = VAT4S;
                    rec["taxable1"] = VAT4;
                    rec["tax1"] = VAT4S;
                    rec["Diff"] = VAT4S - VAT4S;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 2;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 12.5;
                    rec["taxable"] = VAT12_5;
                    rec["tax"] = VAT12_5S;
                    rec["taxable1"] = VAT12_5;
                    rec["tax1"] = VAT12_5S;
                    rec["Diff"] = VAT12_5S - VAT12_5S;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 3;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 25;
                    rec["taxable"] = VAT25;
                    rec["tax"] = VAT25S;
                    rec["taxable1"] = VAT25;
                    rec["tax1"] = VAT25S;
                    rec["Diff"] = VAT25S - VAT25S;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 4;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 20;
                    rec["taxable"] = VAT20;
                    rec["tax"] = VAT20S;
                    rec["taxable1"] = VAT20;
                    rec["tax1"] = VAT20S;
                    rec["Diff"] = VAT20S - VAT20S;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 5;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 8;
                    rec["taxable"] = VAT8;
                    rec["tax"] = VAT8S;
                    rec["taxable1"] = VAT8;
                    rec["tax1"] = VAT8S;
                    rec["Diff"] = VAT8S - VAT8S;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 6;
                    rsAuditDetail.Rows.Add(rec);
                    
                   
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 5;
                    rec["taxable"] = VAT5;
                    rec["tax"] = VAT5S;
                    rec["taxable1"] = VAT5;
                    rec["tax1"] = VAT5S;
                    rec["Diff"] = VAT5S - VAT5S;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 7;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 1.5;
                    rec["taxable"] = VAT15;
                    rec["tax"] = VAT15S;
                    rec["taxable1"] = VAT15;
                    rec["tax1"] = VAT15S;
                    // Diff is written as 0 directly here. The other rows compute it as a value
                    // minus itself, which is also 0.
                    rec["Diff"] = 0;
                    rec["Section"] = "S3_7";
                    rec["ID"] = 8;
                    rsAuditDetail.Rows.Add(rec);

                }

                // Reset before C_9_B, which runs for every challan type.
                VAT0 = 0;
                // VAT25 and VAT25S are not in this reset and keep any Schedule III value. C_9_B
                // neither adds to them nor writes a 25% row.
                VAT0S = 0;
                VATOther = 0;
                VATOtherS = 0;
                VAT1 = 0;
                VAT1S = 0;
                VAT15 = 0;
                VAT15S = 0;
                VAT2 = 0;
                VAT2S = 0;
                VAT3 = 0;
                VAT3S = 0;
                VAT4 = 0;
                VAT4S = 0;
                VAT5 = 0;
                VAT5S = 0;
                VAT6 = 0;
                VAT6S = 0;
                VAT8 = 0;
                VAT8S = 0;
                VAT10 = 0;
                VAT10S = 0;
                VAT12_5 = 0;
                VAT12_5S = 0;
                VAT20 = 0;
                VAT20S = 0;

                // C_9_B covers composition purchases other than URD, plus PURCHASERD and
                // PURCHASERDEC. PURCHASEMS is not included here, unlike C_9_A.
                recA = rstemp.Select("(entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC'))");
                // Every selected entry passes through the zero-rate step, but only OE or
                // composition entries go on to the taxed buckets.
                for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                {
                    if (recA[h2]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        // 0% purchases go to VAT0, with returns subtracted. ExemptedPPEC is added
                        // for every entry, whatever its sub-type.
                        if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 0)
                            VAT0 = VAT0 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                    }
                    else
                    {
                        // Any non-BASIC sub-type reduces VAT0 here, while the taxed buckets below
                        // react only to BASIC and RETURN.
                        if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 0)
                            VAT0 = VAT0 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                    }
                    // Example: a BASIC 0% entry with net 2000 and ExemptedPPEC 500, plus a RETURN
                    // 0% entry with net 300 and ExemptedPPEC 0, leave VAT0 at 2000 + 500 - 300 =
                    // 2200.
                    VAT0 = VAT0 + Fun.setValue(recA[h2]["ExemptedPPEC"].ToString());


                    // Only OE entries and composition purchases feed the taxed C_9_B buckets,
                    // using VatTaxAmount rather than set-off.
                    if (recA[h2]["shortcode"].ToString() == "OE" || recA[h2]["entrytype"].ToString() == "PURCHASERDCOMPOSITION")
                    {
                        if (recA[h2]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            // Only rates 4, 5, 8, 20, 1 and 12.5 have a branch. An OE or
                            // composition entry at 1.5 or 25 adds to no taxed bucket in this
                            // section.
                            if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 4)
                            {
                                VAT4 = VAT4 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT4S = VAT4S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                            else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 5)
                            {
                                VAT5 = VAT5 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT5S = VAT5S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                            else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 8)
                            {
                                VAT8 = VAT8 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT8S = VAT8S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                            else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 20)
                            {
                                VAT20 = VAT20 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT20S = VAT20S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                            else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 1)
                            {
                                VAT1 = VAT1 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT1S = VAT1S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                            else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 12.5)
                            {
                                VAT12_5 = VAT12_5 + Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT12_5S = VAT12_5S + Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                        }
                        else if (recA[h2]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // Returns subtract net and VatTaxAmount from the same six buckets the
                            // BASIC branch adds to. Example: BASIC 8000 at 5% with tax 400, then a
                            // RETURN of 1000 with tax 50, leave VAT5 at 7000 and VAT5S at 350.
                            if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 4)
                            {
								VAT4 = VAT4 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT4S = VAT4S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
							}
							else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 5)
                            {
                                VAT5 = VAT5 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
								VAT5S = VAT5S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
							}
							else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 8)
                            {
                                VAT8 = VAT8 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT8S = VAT8S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
							}
							else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 20)
                            {
                                VAT20 = VAT20 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
								VAT20S = VAT20S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
							else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 1)
                            {
                                VAT1 = VAT1 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
								VAT1S = VAT1S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
							}
                            else if (Fun.setValue(recA[h2]["VATPErcentage"].ToString()) == 12.5)
                            {
                                VAT12_5 = VAT12_5 - Fun.setValue(recA[h2]["NetPurchaseAmount"].ToString());
                                VAT12_5S = VAT12_5S - Fun.setValue(recA[h2]["VatTaxAmount"].ToString());
                            }
                        }
                    }
                }
                // VAT0 and the 1.5 and 25 buckets are not part of this total. VAT0 still gets its
                // own row, with ID 6.
                MainNetValue = VAT1 + VAT12_5 + VAT4 + VAT5 + VAT8 + VAT20 +VATOther;
                MaintaxValue = VAT1S + VAT12_5S+ VAT4S + VAT5S + VAT8S + VAT20S +VATOtherS;

                // C_9_B rows fill only the rate, taxable, tax, Section and ID columns. Taxable1,
                // tax1 and Diff stay null.
                rec = rsAuditDetail.NewRow();
                rec["rate"] = 1;
                rec["taxable"] = VAT1;
                rec["tax"] = VAT1S;
                rec["Section"] = "C_9_B";
                rec["ID"] = 1;
                rsAuditDetail.Rows.Add(rec);

                rec = rsAuditDetail.NewRow();
                rec["rate"] = 4;
                rec["taxable"] = VAT4;
                rec["tax"] = VAT4S;
                rec["Section"] = "C_9_B";
                rec["ID"] = 2;
                rsAuditDetail.Rows.Add(rec);
                rec = rsAuditDetail.NewRow();
                rec["rate"] = 8;
                rec["taxable"] = VAT8;
                rec["tax"] = VAT8S;
                rec["Section"] = "C_9_B";
                rec["ID"] = 3;
                rsAuditDetail.Rows.Add(rec);

                rec = rsAuditDetail.NewRow();
                rec["rate"] = 12.5;
                rec["taxable"] = VAT12_5;
                rec["tax"] = VAT12_5S;
                rec["Section"] = "C_9_B";
                rec["ID"] = 4;
                rsAuditDetail.Rows.Add(rec);

                rec = rsAuditDetail.NewRow();
                rec["rate"] = 20;
                rec["taxable"] = VAT20;
                rec["tax"] = VAT20S;
                rec["Section"] = "C_9_B";
                rec["ID"] = 5;
                rsAuditDetail.Rows.Add(rec);

                // The rate-0 row carries VAT0. VAT0S is set to 0 in the reset above and nothing in
                // C_9_B adds to it, so this row's tax is 0.
                rec = rsAuditDetail.NewRow();
                rec["rate"] = 0;
                rec["taxable"] = VAT0;
                rec["tax"] = VAT0S;
                rec["Section"] = "C_9_B";
                rec["ID"] = 6;
                rsAuditDetail.Rows.Add(rec);

                // The seven C_9_B rows take consecutive IDs 1 to 7, with the 5% row last.
                rec = rsAuditDetail.NewRow();
                rec["rate"] = 5;
                rec["taxable"] = VAT5;
                rec["tax"] = VAT5S;
                rec["Section"] = "C_9_B";
                rec["ID"] = 7;
                rsAuditDetail.Rows.Add(rec);

                // Reset before the retailer and composition schedule. VAT25 is not reset here, but
                // this part never reads it.
                VAT0 = 0;
                VAT0S = 0;
                VATOther = 0;
                VATOtherS = 0;
                VAT1 = 0;
                VAT1S = 0;
                VAT15 = 0;
                VAT15S = 0;
                VAT2 = 0;
                VAT2S = 0;
                VAT3 = 0;
                VAT3S = 0;
                VAT4 = 0;
                VAT4S = 0;
                VAT5 = 0;
                VAT5S = 0;
                VAT6 = 0;
                VAT6S = 0;
                VAT8 = 0;
                VAT8S = 0;
                VAT10 = 0;
                VAT10S = 0;
                VAT12_5 = 0;
                VAT12_5S = 0;
                VAT20 = 0;
                VAT20S = 0;

                string sqlRetailer;
                // These locals collect retailer sales by rate. StandardRetail takes 0% sales,
                // h1_kolhaapuri takes 4% sales, and h1_VAT12_5 takes 12.5% and 20% sales. All
                // three are reused for half 2 after a reset.
                double StandardRetail = 0;
                double h1_kolhaapuri = 0;
                double h1_VAT12_5 = 0;
                double VAT14 = 0;
                double ConsumerLiquor1 = 0;
                double ConsumerLiquor2 = 0;
                // RetailerNet, RetailerTax and RetailerRate hold the per-half results. The half-1
                // versions are kept after half 1 so the combined figures near the end can use
                // them.
                double RetailerNet2 = 0;
                double RetailerNet1 = 0;
                double RetailerTax1 = 0;
                double RetailerTax2 = 0;
                double RetailerRate1 = 0;
                double RetailerRate2 = 0;
                double RetailerDeductionSum = 0;
                // cValue1 sums motor-dealer sales, cValueForMS holds one entry's exempted part in
                // E_9, and cValueForMSSubsubentry1 keeps the running exempted total. Each is
                // assigned before it is read.
                double cValue1, cValueForMS, cValueForMSSubsubentry1;

                // The retailer and composition block runs only for challan types 222 and 232, read
                // from the filing row. It does not read the iChallantype argument.
                if (frmPart1.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232" || frmPart1.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222")
                {
                    // CompositionRetailer is read with Convert.ToBoolean. Only the half-1 block
                    // sits inside this test; the half-2 code after it runs for every 222 or 232
                    // filing.
                    if (Convert.ToBoolean(frmPart1.rsAnnualCombined.Rows[0]["CompositionRetailer"]))
                    {
                        // These totals are not locals of this method, so they are zeroed before
                        // either half adds to them.
                        RetailerRDPurchase1 = 0;
                        txtRetailerGross1 = 0;
                        ConsumerLiquor1 = 0;
                        RetailerRDPurchase2 = 0;
                        txtRetailerGross2 = 0;
                        ConsumerLiquor2 = 0;
                        txtBakerNet = 0;
                        txtRestaurantNet = 0;
                        txtCatererNet = 0;
                        txtMotorDeductions = 0;

                        // Retailer entries for half 1 are read across all masters of this customer
                        // and year, not only the current filing. Only rows whose consider column
                        // is 1 are included.
                        sqlRetailer = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@customercode and yearid=@yearid and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";
                        // The retailer query uses the Ds and Da fields rather than Ds1 and Da1,
                        // and gets a fresh DataSet and adapter.
                        Ds = new DataSet();
                        Da = new SqlDataAdapter(sqlRetailer, Con);
                        // iCustomerCode and iYearId come from the class, not from the arguments.
                        // They make the query span every master of the customer for that year.
                        Da.SelectCommand.Parameters.AddWithValue("@customercode", iCustomerCode);
                        Da.SelectCommand.Parameters.AddWithValue("@yearid", iYearId);
                        Da.Fill(Ds, "rsRetailer");
                        rsRetailer = Ds.Tables["rsRetailer"];
                    
                        // With no half-1 rows, the half-1 figures stay at 0.
                        if (rsRetailer.Rows.Count > 0)
                        {
                            recA = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                            for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                            {
                                // Any sub-type other than BASIC goes to the reducing branch below,
                                // whatever that sub-type is.
                                if (recA[h2]["SubEntryType"].ToString() == "BASIC")
                                {
                                    if (recA[h2]["CompType"].ToString() == "Retailer") { 
                                        if (recA[h2]["CompSubType"].ToString() == "Goods Excluded")
                                        {
                                            // "Goods Excluded" sales are kept apart. They are
                                            // added into gross but taken out again before the rate
                                            // test and the net.
                                            ConsumerLiquor1 = ConsumerLiquor1 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                        else
                                        {
                                            // Sales at 0% feed StandardRetail, and 4% feeds
                                            // h1_kolhaapuri. Both sit on the left side of the
                                            // 5-or-8 rate test. Sales at 12.5% or 20% only add to
                                            // gross. Any other rate is not counted at all.
                                            if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0)
                                            {
                                                StandardRetail = StandardRetail + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                            }
                                            else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 4)
                                            {
                                                h1_kolhaapuri = h1_kolhaapuri + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                            }
                                            else if (Convert.ToDouble(recA[h2]["VatPercentage"].ToString()) == 12.5 || Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 20)
                                            {
                                                h1_VAT12_5 = h1_VAT12_5 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (recA[h2]["CompType"].ToString() == "Retailer") {
                                        if (recA[h2]["CompSubType"].ToString() == "Goods Excluded")
                                        {
                                            ConsumerLiquor1 = ConsumerLiquor1 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                        else
                                        {
                                            if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0)
                                            {
                                                StandardRetail = StandardRetail - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                            }
                                            else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 4)
                                            {
                                                h1_kolhaapuri = h1_kolhaapuri - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                            }
                                            else if (Convert.ToDouble(recA[h2]["VatPercentage"]) == 12.5 || Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 20)
                                            {
                                                h1_VAT12_5 = h1_VAT12_5 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            // The query already limits rows to half 1, so the Half=1 filter
                            // selects every purchase row it returned.
                            recA = rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");

                            for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                            {
                                if (recA[h2]["SubEntryType"].ToString() == "BASIC")
                                {
                                    if (recA[h2]["RetailerType"].ToString() == "Retailer")
                                    {
                                        // Only TF Goods, RD, or zero-rated URD purchases of a
                                        // "Retailer" entry count, at gross value. A purchase under
                                        // any other retailer type counts at net value with no
                                        // sub-type filter.
                                        if (recA[h2]["CompSubType"].ToString() == "TF Goods" || recA[h2]["CompSubType"].ToString() == "RD" || (recA[h2]["CompSubType"].ToString() == "URD" && Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0))
                                        {
                                            // The gross purchase amount is used here, unlike the
                                            // net amount used in the else branch.
                                            RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(recA[h2]["GROSSPURCHASEAMOUNT"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        // Purchases where RetailerType is not "Retailer" still
                                        // reduce turnover, using the net purchase amount.
                                        RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(recA[h2]["NETPURCHASEAMOUNT"].ToString());
                                    }
                                }
                                else
                                {
                                    // Returns use the same retailer-type and sub-type tests as
                                    // basic entries. A purchase and its full return therefore
                                    // cancel out in RetailerRDPurchase1.
                                    if (recA[h2]["RetailerType"].ToString() == "Retailer")
                                    {
                                        if (recA[h2]["CompSubType"].ToString() == "TF Goods" || recA[h2]["CompSubType"].ToString() == "RD" || (recA[h2]["CompSubType"].ToString() == "URD" && Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0))
                                        {
                                            // Return entries reverse the same rule as the basic
                                            // entries above.
                                            RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(recA[h2]["GROSSPURCHASEAMOUNT"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(recA[h2]["NETPURCHASEAMOUNT"].ToString());
                                    }
                                }
                            }

                            // Example: StandardRetail 40000, h1_kolhaapuri 10000, h1_VAT12_5 40000
                            // and ConsumerLiquor1 10000 make txtRetailerGross1 100000, the figure
                            // used in the rate test below.
                            txtRetailerGross1 = StandardRetail + h1_kolhaapuri + h1_VAT12_5 + ConsumerLiquor1;
                            // Half-year 1 rate test: the threshold is half of gross turnover less
                            // excluded goods, rounded. Example: gross 100000 with excluded 10000
                            // gives VAT14 = round(90000 * 50 / 100) = 45000. If StandardRetail
                            // plus h1_kolhaapuri is 50000, that exceeds 45000 and the rate is 5;
                            // otherwise it is 8.
                            VAT14 = System.Math.Round((txtRetailerGross1 - ConsumerLiquor1) * 50D / 100);
                            if (StandardRetail + h1_kolhaapuri > VAT14)
                            {
                                RetailerRate1 = 5;
                            }
                            else
                            {
                                RetailerRate1 = 8;
                            }

                            if (rsRetailer.Rows.Count > 0)
                            {
                                // The deduction is read only from the first returned row. Every
                                // row carries the master's RetailerDeduction through the join, so
                                // the value is not summed across detail rows.
                                RetailerDeductionSum = Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                            }
                            else
                            {
                                RetailerDeductionSum = 0;
                            }
                            // Net taxable for half 1 is gross less excluded goods, less eligible
                            // purchases, less the retailer deduction. Example: 100000 - 10000 -
                            // 20000 - 5000 = 65000, and at rate 5 the tax is round(65000 * 5 /
                            // 100) = 3250.
                            RetailerNet1 = txtRetailerGross1 - ConsumerLiquor1 - RetailerRDPurchase1 - RetailerDeductionSum;
                            // A zero or negative net is clamped to 0. RetailerTax1 then keeps its
                            // initial 0, so nothing negative is added to the rate buckets.
                            if (RetailerNet1 > 0)
                            {
                                // Half 1 divides the rate by 100 before multiplying, while half 2
                                // multiplies first. Both round the tax to whole units.
                                RetailerTax1 = System.Math.Round(RetailerNet1 * (RetailerRate1 / 100));
                            }
                            else
                            {
                                RetailerNet1 = 0;
                            }
                            // The half-1 retailer net and tax go into the 5 or 8 bucket chosen
                            // above. The schedule D rows later recompute every tax column from the
                            // taxable amount, so the RetailerTax1 added to VAT5S or VAT8S here is
                            // overwritten there.
                            if (RetailerRate1 == 5)
                            {
                                VAT5S = VAT5S + RetailerTax1;
                                VAT5 = VAT5 + RetailerNet1;
                            }
                            else if (RetailerRate1 == 8)
                            {
                                VAT8S = VAT8S + RetailerTax1;
                                VAT8 = VAT8 + RetailerNet1;
                            }
                        }
                    }
                    // The sales locals and VAT14 are reset before half 2. RetailerNet1,
                    // RetailerTax1, RetailerDeductionSum and RetailerRDPurchase1 are kept for the
                    // combined figures.
                    StandardRetail = 0;
                    h1_kolhaapuri = 0;
                    h1_VAT12_5 = 0;
                    VAT14 = 0;
                    RetailerRate2 = 0;
                    // The old table's rows are cleared before the field is pointed at the table
                    // from the half-2 query.
                    rsRetailer.Rows.Clear();
                    // Half 2 is read with the same query, apart from half=2.
                    sqlRetailer = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@customercode and yearid=@yearid and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=2 and str(consider)=1";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(sqlRetailer, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@customercode", iCustomerCode);
                    Da.SelectCommand.Parameters.AddWithValue("@yearid", iYearId);
                    Da.Fill(Ds, "rsRetailer");
                    rsRetailer = Ds.Tables["rsRetailer"];


                    // With no half-2 rows, RetailerNet2 and RetailerTax2 stay at 0, and no half-2
                    // amount reaches the 5 or 8 buckets.
                    if (rsRetailer.Rows.Count > 0)
                    {
                        // Half-2 sales are bucketed exactly as in half 1, with excluded goods
                        // going to ConsumerLiquor2.
                        recA = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                        for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                        {
                            if (recA[h2]["SubEntryType"].ToString() == "BASIC")
                            {
                                if (recA[h2]["CompType"].ToString() == "Retailer") { 
                                    if (recA[h2]["CompSubType"].ToString() == "Goods Excluded")
                                    {
                                        ConsumerLiquor2 = ConsumerLiquor2 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else
                                    {
                                        if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0)
                                        {
                                            StandardRetail = StandardRetail + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                        else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 4)
                                        {
                                            h1_kolhaapuri = h1_kolhaapuri + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                        else if (Convert.ToDouble(recA[h2]["VatPercentage"]) == 12.5 || Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 20)
                                        {
                                            h1_VAT12_5 = h1_VAT12_5 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (recA[h2]["CompType"].ToString() == "Retailer") { 
                                    if (recA[h2]["CompSubType"].ToString() == "Goods Excluded")
                                    {
                                        ConsumerLiquor2 = ConsumerLiquor2 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else
                                    {
                                        if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0)
                                        {
                                            StandardRetail = StandardRetail - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                        else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 4)
                                        {
                                            h1_kolhaapuri = h1_kolhaapuri - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                        else if (Convert.ToDouble(recA[h2]["VatPercentage"]) == 12.5 || Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 20)
                                        {
                                            h1_VAT12_5 = h1_VAT12_5 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        // As in half 1, the Half=2 filter matches every purchase row the half-2
                        // query returned.
                        recA = rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");

                        // Eligible purchases for half 2 follow the half-1 rule. Qualifying
                        // "Retailer" entries count at gross value, and any other retailer type
                        // counts at net value.
                        for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                        {
                            if (recA[h2]["SubEntryType"].ToString() == "BASIC")
                            {
                                if (recA[h2]["RetailerType"].ToString() == "Retailer")
                                {
                                    if (recA[h2]["CompSubType"].ToString() == "TF Goods" || recA[h2]["CompSubType"].ToString() == "RD" || (recA[h2]["CompSubType"].ToString() == "URD" && Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0))
                                    {
                                        RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(recA[h2]["GROSSPURCHASEAMOUNT"].ToString());
                                    }
                                }
                                else
                                {
                                    RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(recA[h2]["NETPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                if (recA[h2]["RetailerType"].ToString() == "Retailer")
                                {
                                    if (recA[h2]["CompSubType"].ToString() == "TF Goods" || recA[h2]["CompSubType"].ToString() == "RD" || (recA[h2]["CompSubType"].ToString() == "URD" && Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 0))
                                    {
                                        RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(recA[h2]["GROSSPURCHASEAMOUNT"].ToString());
                                    }
                                }
                                else
                                {
                                    RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(recA[h2]["NETPURCHASEAMOUNT"].ToString());
                                }
                            }
                        }

                        // Example: StandardRetail 30000, h1_kolhaapuri 0, h1_VAT12_5 40000 and
                        // ConsumerLiquor2 10000 give gross 80000 and VAT14 = round(70000 * 50 /
                        // 100) = 35000. Since 30000 does not exceed 35000, RetailerRate2 is 8.
                        txtRetailerGross2 = StandardRetail + h1_kolhaapuri + h1_VAT12_5 + ConsumerLiquor2;
                        // Half 2 repeats the half-1 rate test on its own figures. StandardRetail,
                        // h1_kolhaapuri and h1_VAT12_5 were reset just before, so half-1 sales do
                        // not leak into this test.
                        VAT14 = System.Math.Round((txtRetailerGross2 - ConsumerLiquor2) * 50D / 100);
                        if (StandardRetail + h1_kolhaapuri > VAT14)
                        {
                            RetailerRate2 = 5;
                        }
                        else
                        {
                            RetailerRate2 = 8;
                        }
                        // In half 2 the retailer deduction is subtracted after the rate test. It
                        // is also added onto RetailerDeductionSum, so that total holds both halves
                        // for the RetailerDeduction figure.
                        RetailerNet2 = txtRetailerGross2 - ConsumerLiquor2 - RetailerRDPurchase2;
                        if(rsRetailer.Rows.Count >0)
                        {
                            // RetailerDeductionSum carries half 1's deduction forward. After this
                            // line it is the sum of both halves.
                            RetailerDeductionSum = RetailerDeductionSum + Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                            // Continuing the example: 80000 - 10000 - 25000 of eligible purchases
                            // = 45000, and a deduction of 5000 leaves RetailerNet2 at 40000.
                            RetailerNet2 = RetailerNet2 - Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                        }
                        

                        // Math.Round with one argument rounds halves to the nearest even number.
                        // Example: net 65010 at 5% gives 325050 / 100 = 3250.5, which rounds to
                        // 3250.
                        if (RetailerNet2 > 0)
                        {

                            // Rounded to whole units, like half 1. Example: 40000 * 8 / 100 =
                            // 3200.
                            RetailerTax2 = System.Math.Round (RetailerNet2 * RetailerRate2 / 100);
                        }
                        else
                        {
                            // A zero or negative half-2 net is clamped to 0 as in half 1, and
                            // RetailerTax2 keeps its initial 0.
                            RetailerNet2 = 0;
                        }
                        // Inside this block RetailerRate2 is set only to 5 or 8, so one of these
                        // two branches receives the half-2 net and tax.
                        if (RetailerRate2 == 5)
                        {
                            VAT5S = VAT5S + RetailerTax2;
                            VAT5 = VAT5 + RetailerNet2;
                        }
                        else if (RetailerRate2 == 8)
                        {
                            VAT8S = VAT8S + RetailerTax2;
                            VAT8 = VAT8 + RetailerNet2;
                        }
                    }
                    // Example: gross 100000 and 80000 give txtRetailerBalance1 180000, and taxes
                    // 3250 and 3200 give 6450. That total is sent to both ipart1_tb2_iv fields as
                    // text from ToString.
                    if ((frmPart1.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222" || frmPart1.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232") && Convert.ToBoolean(frmPart1.rsAnnualCombined.Rows[0]["CompositionRetailer"]))
                    {
                        // Headline retailer figures combine both halves: gross, the tax total sent
                        // to part 1 as text, excluded-goods turnover, and the combined deductions
                        // plus eligible purchases.
                        txtRetailerBalance1 = txtRetailerGross1 + txtRetailerGross2;
                        VATPlusExcess_II = RetailerTax1 + RetailerTax2;
                        frmPart1.ipart1_tb2_iv_r = VATPlusExcess_II.ToString();
                        frmPart1.ipart1_tb2_iv_a = VATPlusExcess_II.ToString();
                        txtRetailerGrossExcluded = ConsumerLiquor1 + ConsumerLiquor2;
                        // Example: deductions of 5000 in each half, plus eligible purchases of
                        // 20000 and 25000, give RetailerDeduction 55000.
                        RetailerDeduction = RetailerDeductionSum + RetailerRDPurchase2 + RetailerRDPurchase1;
                    }

                    // Composition sales for bakers, hoteliers, caterers and motor dealers are read
                    // from rstemp, the current filing's entries, not from the customer-wide
                    // retailer query. This test repeats the enclosing challan-type test, so it
                    // holds whenever this point is reached.
                    if ((frmPart1.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222" || frmPart1.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232"))
                    {
                        cValue1 = 0;
                        txtRestaurantNet = 0;
                        txtCatererNet = 0;
                        txtBakerNet = 0;
                        recA = rstemp.Select("EntryType='SALESCOMPOSITION'");
                        for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                        {
                            // BASIC entries add, and any other sub-type goes to the subtracting
                            // branch below.
                            if (recA[h2]["SubEntryType"].ToString() == "BASIC")
                            {
                                if (recA[h2]["CompType"].ToString() == "Baker")
                                {
                                    // Baker, hotelier and caterer nets accumulate on frmPart1's
                                    // fields. Only the local copies are zeroed above, so any value
                                    // already held on frmPart1 is carried into these sums.
                                    frmPart1.txtBakerNet = frmPart1.txtBakerNet + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 4)
                                    {
                                        // Composition sales are bucketed by their own rate: 4 or 6
                                        // for bakers, 5, 8 or 10 for hoteliers, and 6, 8 or 10 for
                                        // caterers. A sale at any other rate adds only to the net
                                        // total, not to a rate row.
                                        VAT4 = VAT4 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 6)
                                    {
                                        VAT6 = VAT6 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                }
                                else if (recA[h2]["CompType"].ToString() == "Motor Dealer")
                                {
                                    // Motor-dealer sales are summed regardless of rate, because
                                    // their tax comes from the 85% deduction rule below.
                                    cValue1 = cValue1 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                }
                                else if (recA[h2]["CompType"].ToString() == "Hotelier/Caterer")
                                {

                                    // VAT5 and VAT8 may already hold the half-year retailer nets,
                                    // so hotelier sales at those rates are combined with them in
                                    // one schedule D row.
                                    frmPart1.txtRestaurantNet = frmPart1.txtRestaurantNet + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 8)
                                    {
                                        VAT8 = VAT8 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 10)
                                    {
                                        VAT10 = VAT10 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if(Convert.ToDouble(recA[h2]["VATPErcentage"].ToString())==5){
                                        VAT5 = VAT5 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                }
                                else if (recA[h2]["CompType"].ToString() == "Caterer")
                                {
                                    // Caterer sales use the 6, 8 and 10 buckets, sharing them with
                                    // baker and hotelier sales at the same rates.
                                    frmPart1.txtCatererNet = frmPart1.txtCatererNet + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 6)
                                    {
                                        VAT6 = VAT6 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 8)
                                    {
                                        VAT8 = VAT8 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 10)
                                    {
                                        VAT10 = VAT10 + Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }

                                    
                                }
                         
                            }
                            else
                            {
                                // The reducing branch takes amounts back out of the rate buckets
                                // using the same rate tests.
                                if (recA[h2]["CompType"].ToString() == "Baker")
                                {
                                    frmPart1.txtBakerNet = frmPart1.txtBakerNet - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    if (Convert.ToDouble(recA[h2]["VATPErcentage"].ToString()) == 4)
                                    {
                                        VAT4 = VAT4 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(recA[h2]["VATPercentage"].ToString()) == 6)
                                    {
                                        VAT6 = VAT6 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                }
                                else if (recA[h2]["CompType"].ToString() == "Motor Dealer")
                                {
                                    // Motor-dealer reductions lower cValue1 whatever their rate.
                                    cValue1 = cValue1 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                }
                                else if (recA[h2]["CompType"].ToString() == "Hotelier/Caterer")
                                {
                                    frmPart1.txtRestaurantNet = frmPart1.txtRestaurantNet - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    if (Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 8)
                                    {
                                        VAT8 = VAT8 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 10)
                                    {
                                        VAT10 = VAT10 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                }
                                else if (recA[h2]["CompType"].ToString() == "Caterer")
                                {
                                    txtCatererNet = txtCatererNet - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    if (Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 6)
                                    {
                                        VAT6 = VAT6 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 8)
                                    {
                                        VAT8 = VAT8 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                    else if (Fun.setValue(recA[h2]["VatPercentage"].ToString()) == 10)
                                    {
                                        VAT10 = VAT10 - Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                                    }
                                }
                            }
                        }
                        // txtMotorGross is assigned rather than added to, so it holds only this
                        // filing's motor-dealer net.
                        frmPart1.txtMotorGross = cValue1;
                        // The motor-dealer deduction is a flat 85% of net sales, rounded. Example:
                        // 200000 gives 170000. The remaining 30000 becomes the 12.5 taxable line
                        // further down, with tax 3750.
                        frmPart1.txtMotorDeductions = System.Math.Round(cValue1 * 85D / 100);
                    }
                    // The caterer net is folded into the restaurant net, so txtRestaurantNet
                    // becomes a combined figure from here on.
                    frmPart1.txtRestaurantNet = frmPart1.txtRestaurantNet + frmPart1.txtCatererNet;
                    // The motor-dealer taxable amount is derived from frmPart1 totals, not from a
                    // per-entry rate. It always lands in the 12.5 row.
                    VAT12_5 = frmPart1.txtMotorGross - frmPart1.txtMotorDeductions;
                    // The schedule D tax is recomputed as rate times taxable and is not rounded.
                    // This replaces any tax accumulated earlier, including the retailer tax in
                    // VAT5S and VAT8S.
                    VAT4S = (VAT4 * 4 / 100);
                    VAT5S = (VAT5 * 5 / 100);
                    // Example: VAT6 50000 gives VAT6S 3000. The tax on VAT5 and VAT8 is worked out
                    // on their combined retailer and composition amounts.
                    VAT6S = (VAT6 * 6 / 100);
                    VAT8S = (VAT8 * 8 / 100);
                    VAT10S = (VAT10 * 10 / 100);
                    VAT12_5S = (VAT12_5 * 12.5 / 100);

                    // Both totals sum the six schedule D buckets, and only the tax total is passed
                    // on below.
                    MainNetValue = VAT4 + VAT5 + VAT6 + VAT8 + VAT10 + VAT12_5;
                    MaintaxValue = VAT4S + VAT5S + VAT6S + VAT8S + VAT10S + VAT12_5S;
                    // Both scheduleII_13b_a fields receive the same total. Example: taxes 2000,
                    // 3250, 3000, 3200, 0 and 3750 give 15200.
                    Audit13new.scheduleII_13b_a_r = MaintaxValue;
                    Audit13new.scheduleII_13b_a_a = Convert.ToDouble(MaintaxValue);

                    // Schedule D writes six rows with IDs 1 to 6 for rates 4, 5, 6, 8, 10 and
                    // 12.5. Each has taxable1 and tax1 copied from taxable and tax, and Diff set
                    // to 0.
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 4;
                    rec["taxable"] = VAT4;
                    rec["tax"] = VAT4S;
                    rec["taxable1"] = VAT4;
                    rec["tax1"] = VAT4S;
                    rec["Diff"] = 0;
                    rec["Section"] = "D";
                    rec["ID"] = 1;
                    rsAuditDetail.Rows.Add(rec);

                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 5;
                    rec["taxable"] = VAT5;
                    rec["tax"] = VAT5S;
                    rec["taxable1"] = VAT5;
                    rec["tax1"] = VAT5S;
                    rec["Diff"] = 0;
                    rec["Section"] = "D";
                    rec["ID"] = 2;
                    rsAuditDetail.Rows.Add(rec);

                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 6;
                    rec["taxable"] = VAT6;
                    rec["tax"] = VAT6S;
                    rec["taxable1"] = VAT6;
                    rec["tax1"] = VAT6S;
                    rec["Diff"] = 0;
                    rec["Section"] = "D";
                    rec["ID"] = 3;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 8;
                    rec["taxable"] = VAT8;
                    rec["tax"] = VAT8S;
                    rec["taxable1"] = VAT8;
                    rec["tax1"] = VAT8S;
                    rec["Diff"] = 0;
                    rec["Section"] = "D";
                    rec["ID"] = 4;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 10;
                    rec["taxable"] = VAT10;
                    rec["tax"] = VAT10S;
                    rec["taxable1"] = VAT10;
                    rec["tax1"] = VAT10S;
                    rec["Diff"] = 0;
                    rec["Section"] = "D";
                    rec["ID"] = 5;
                    rsAuditDetail.Rows.Add(rec);
                    rec = rsAuditDetail.NewRow();
                    rec["rate"] = 12.5;
                    rec["taxable"] = VAT12_5;
                    rec["tax"] = VAT12_5S;
                    rec["taxable1"] = VAT12_5;
                    rec["tax1"] = VAT12_5S;
                    rec["Diff"] = 0;
                    rec["Section"] = "D";
                    rec["ID"] = 6;
                    rsAuditDetail.Rows.Add(rec);

                }

                // Reset before E_9, the inter-state section, which runs for every challan type.
                VAT0 = 0;
                // VAT25 is again left out of this reset, and E_9 does not read it.
                VAT0S = 0;
                VATOther = 0;
                VATOtherS = 0;
                VAT1 = 0;
                VAT1S = 0;
                VAT15 = 0;
                VAT15S = 0;
                VAT2 = 0;
                VAT2S = 0;
                VAT3 = 0;
                VAT3S = 0;
                VAT4 = 0;
                VAT4S = 0;
                VAT5 = 0;
                VAT5S = 0;
                VAT6 = 0;
                VAT6S = 0;
                VAT8 = 0;
                VAT8S = 0;
                VAT10 = 0;
                VAT10S = 0;
                VAT12_5 = 0;
                VAT12_5S = 0;
                VAT20 = 0;
                VAT20S = 0;

                // cValueForMS starts at 0, so on a non-exemption filing the BASIC and RETURN steps
                // add and subtract 0.
                cValueForMS = 0;
                cValueForMSSubsubentry1 = 0;
                // E_9 is built only from SALESUS81 entries, bucketed by cstpercentage rather than
                // the VAT rate.
                recA = rstemp.Select("EntryType='SALESUS81'");
                for (int h2 = 0; h2 <= recA.Length - 1; h2++)
                {
                    // When the filing's EODType is "Exemption", sales flagged Exempted are cut by
                    // PercentageEOD. Example: net 10000 at 30% gives round(10000 - round(3000)) =
                    // 7000 taxable, and cValueForMS = 3000. Tax is reduced the same way.
                    if (frmPart1.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                    {
                        // Exempted is read with Convert.ToBoolean for each entry, but only when
                        // the filing's EODType is "Exemption".
                        if (Convert.ToBoolean(recA[h2]["Exempted"]) == false)
                        {
                            // Non-exempted sales are taken at full value, even under an exemption
                            // filing.
                            RangeNetValue = Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                            RangetaxValue = Fun.setValue(recA[h2]["CSTTaxAmount"].ToString());
                        }
                        else
                        {
                            // Math.Round rounds halves to the nearest even number. Example: net
                            // 10001 at 50% makes the exempted part 5000.5, which rounds to 5000,
                            // so RangeNetValue is 5001 and cValueForMS is 5000.
                            RangeNetValue = System.Math.Round(Fun.setValue(recA[h2]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(recA[h2]["NetSalesAmount"].ToString())) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            // The tax is cut by the same percentage from CSTTaxAmount. Example:
                            // tax 400 at 30% gives round(400 - round(120)) = 280.
                            RangetaxValue = System.Math.Round(Fun.setValue(recA[h2]["CSTTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(recA[h2]["CSTTaxAmount"].ToString())) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            
                            // cValueForMS is assigned only on this branch and is not reset per
                            // entry. A later non-exempted entry would add the previous entry's
                            // exempted part again at the BASIC or RETURN step below.
                            cValueForMS = Fun.setValue(recA[h2]["NetSalesAmount"].ToString()) - RangeNetValue;
                        }
                    }
                    else
                    {
                        // Outside an exemption filing, every entry is taken at its full net and
                        // CST tax.
                        RangeNetValue = Fun.setValue(recA[h2]["NetSalesAmount"].ToString());
                        RangetaxValue = Fun.setValue(recA[h2]["CSTTaxAmount"].ToString());
                    }

                    // Only BASIC and RETURN entries are counted in E_9; any other sub-type changes
                    // no bucket.
                    if (recA[h2]["subEntryTYpe"].ToString() == "BASIC")
                    {

                        // cValueForMSSubsubentry1 tracks the exempted portion: added for BASIC
                        // entries and subtracted for RETURN entries.
                        cValueForMSSubsubentry1 = cValueForMSSubsubentry1 + cValueForMS;
                        // CST rates not listed here fall into VATOther, which is written as the
                        // rate-0 row of E_9 with ID 6.
                        if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 4)
                        {
                            // Example: a BASIC entry at 4% CST with net 10000 and tax 400 adds
                            // 10000 to VAT4 and 400 to VAT4S. A 2% or 3% entry goes to VAT2 or
                            // VAT3, which only E_9 uses.
                            VAT4 = VAT4 + RangeNetValue;
                            VAT4S = VAT4S + RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 8)
                        {
                            VAT8 = VAT8 + RangeNetValue;
                            VAT8S = VAT8S + RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 2)
                        {
                            VAT2 = VAT2 + RangeNetValue;
                            VAT2S = VAT2S + RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 3)
                        {
                            VAT3 = VAT3 + RangeNetValue;
                            VAT3S = VAT3S + RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 1)
                        {
                            VAT1 = VAT1 + RangeNetValue;
                            VAT1S = VAT1S + RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 10)
                        {
                            VAT10 = VAT10 + RangeNetValue;
                            VAT10S = VAT10S + RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 12.5D)
                        {
                            VAT12_5 = VAT12_5 + RangeNetValue;
                            VAT12_5S = VAT12_5S + RangetaxValue;
                        }
                        else
                        {
                            // The catch-all bucket keeps every CST sale counted in MainNetValue,
                            // even at an unexpected rate.
                            VATOther = VATOther + RangeNetValue;
                            VATOtherS = VATOtherS + RangetaxValue;
                        }
                    }
                    else if (recA[h2]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // RETURN reverses the same rate buckets, including the catch-all. Example:
                        // a 4% return of 1000 with tax 40, after the BASIC entry above, leaves
                        // VAT4 at 9000 and VAT4S at 360.
                        cValueForMSSubsubentry1 = cValueForMSSubsubentry1 - cValueForMS;
                        if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 4)
                        {
                            VAT4 = VAT4 - RangeNetValue;
                            VAT4S = VAT4S - RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 1)
                        {
                            VAT1 = VAT1 - RangeNetValue;
                            VAT1S = VAT1S - RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 2)
                        {
                            VAT2 = VAT2 - RangeNetValue;
                            VAT2S = VAT2S - RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 3)
                        {
                            VAT3 = VAT3 - RangeNetValue;
                            VAT3S = VAT3S - RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 8)
                        {
                            VAT8 = VAT8 - RangeNetValue;
                            VAT8S = VAT8S - RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 10)
                        {
                            VAT10 = VAT10 - RangeNetValue;
                            VAT10S = VAT10S - RangetaxValue;
                        }
                        else if (Fun.setValue(recA[h2]["cstpercentage"].ToString()) == 12.5D)
                        {
                            VAT12_5 = VAT12_5 - RangeNetValue;
                            VAT12_5S = VAT12_5S - RangetaxValue;
                        }
                        else
                        {
                            VATOther = VATOther - RangeNetValue;
                            VATOtherS = VATOtherS - RangetaxValue;
                        }
                    }
                }
                // This total is computed but not stored in any frmPart1 or Audit13new field.
                MainNetValue = VAT1 + VAT4 + VAT2 + VAT3  + VAT8 + VAT10 + VAT12_5 + VATOther;
                // E_9 rows, like C_9_B rows, set only rate, taxable, tax, Section and ID. Eight
                // rows are added, zero amounts included.
                rec = rsAuditDetail.NewRow();
                rec["rate"] = 1;
                rec["taxable"] = VAT1;
                rec["tax"] = VAT1S;
                rec["Section"] = "E_9";
                rec["ID"] = 1;
                rsAuditDetail.Rows.Add(rec);

                rec = rsAuditDetail.NewRow();
                rec["rate"] = 4;
                rec["taxable"] = VAT4;
                rec["tax"] = VAT4S;
                rec["Section"] = "E_9";
                rec["ID"] = 2;
                rsAuditDetail.Rows.Add(rec);

                // The E_9 IDs are not in rate order: 2% and 3% take IDs 7 and 8. Anything reading
                // E_9 by ID depends on these exact values.
                rec = rsAuditDetail.NewRow();
                rec["rate"] = 2;
                rec["taxable"] = VAT2;
                rec["tax"] = VAT2S;
                rec["Section"] = "E_9";
                rec["ID"] = 7;
                rsAuditDetail.Rows.Add(rec);
                rec = rsAuditDetail.NewRow();
                rec["rate"] = 3;
                rec["taxable"] = VAT3;
                rec["tax"] = VAT3S;
                rec["Section"] = "E_9";
                rec["ID"] = 8;
                rsAuditDetail.Rows.Add(rec);

                rec = rsAuditDetail.NewRow();
                rec["rate"] = 8;
                rec["taxable"] = VAT8;
                rec["tax"] = VAT8S;
                rec["Section"] = "E_9";
                rec["ID"] = 3;
                rsAuditDetail.Rows.Add(rec);

                rec = rsAuditDetail.NewRow();
                rec["rate"] = 10;
                rec["taxable"] = VAT10;
                rec["tax"] = VAT10S;
                rec["Section"] = "E_9";
                rec["ID"] = 4;
                rsAuditDetail.Rows.Add(rec);


                rec = rsAuditDetail.NewRow();
                rec["rate"] = 12.5;
                rec["taxable"] = VAT12_5;
                rec["tax"] = VAT12_5S;
                rec["Section"] = "E_9";
                rec["ID"] = 5;
                rsAuditDetail.Rows.Add(rec);

                rec = rsAuditDetail.NewRow();
                rec["rate"] = 0;
                rec["taxable"] = VATOther;
                rec["tax"] = VATOtherS;
                rec["Section"] = "E_9";
                rec["ID"] = 6;
                rsAuditDetail.Rows.Add(rec);
            }
            else
            {
                // The reload path reads the stored rows ordered by id. It leaves rstemp and every
                // bucket untouched and recomputes no section.
                Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails09 where AuditID=@AuditID order by id";
                Ds1 = new DataSet();
                Da1 = new SqlDataAdapter(Sql, Con);
                // The audit id is narrowed to Int16 for this reload. The listing path above passes
                // it without conversion.
                Da1.SelectCommand.Parameters.AddWithValue("@AuditID", Convert.ToInt16(frmPart1.Audit13newid));
                Da1.Fill(Ds1, "rsAuditDetail");
                // rsAuditDetail now refers to the freshly filled table, replacing whatever table
                // the field held before.
                rsAuditDetail = Ds1.Tables["rsAuditDetail"];
            }
        }
    }
}
