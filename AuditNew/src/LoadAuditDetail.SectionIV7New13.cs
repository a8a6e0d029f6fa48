/*
 * Builds the per-rate rows of section IV 7 of an audit comparison from purchase detail records.
 * One query loads the annual-filing detail rows for the current customer and year. Two passes run
 * over those rows, one for the master record named in the first row of
 * frmPart1New13.rsAnnualCombined and one for the master in frmPart1New13.rsAnnualCombinedReturn.
 * Each pass sums net purchase amount and setoff per VAT rate, adding BASIC rows and subtracting
 * RETURN rows. The sums also set class-level totals and exempted-amount fields. Finally 23 rows,
 * one per listed rate, are appended to the caller's table, with the two passes side by side and
 * the difference of their setoffs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Mvat_Computation;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Expects rsAuditDetail to have the columns rate, taxable, tax, taxable1, tax1, Diff,
        /// Section and ID, because each new row is filled by those names; a missing column throws,
        /// and the catch hands the exception to RaiseError. It also needs iCustomerCode, iYearId
        /// and Con set before the call, and a first row in both frmPart1New13 tables. Nothing is
        /// returned. The results are the appended rows plus the fields NetExemptedPPEC,
        /// NetExemptedPPECReturn, PNTOTotal7_IV, PTaxTotal7_Iv, PNTOTotal7_IVReturn and
        /// PTaxTotal7_IvReturn.
        /// </summary>
        private void loadSection7new13(DataTable rsAuditDetail)
        {
            try
            {
                // These are two sets of accumulators, with one pair per rate of net purchase
                // amount and setoff. The first set is filled from the rsAnnualCombined master and
                // feeds taxable1 and tax1. The second set is filled from the
                // rsAnnualCombinedReturn master and feeds taxable and tax. For example, rate 4
                // uses n and az in the first pass and cj and cw in the second. The pairs aq/be and
                // co/db collect rates outside the list. All start at zero, so a rate with no
                // matching rows yields a row of zeros. The @ on as and do is needed because both
                // are C# keywords.
                double b = 0, e = 0, i = 0, k = 0, n = 0, p = 0, ad = 0, ao = 0, ap = 0, aq = 0, ar = 0, @as = 0, at = 0, au = 0, av = 0, aw = 0, ax = 0, ay = 0, az = 0, ba = 0, bb = 0, bc = 0, bd = 0, be = 0, bf = 0, bg = 0, bh = 0, bi = 0, bj = 0, bk = 0, bl = 0, bm = 0, bn = 0, bo = 0, bp = 0, bq = 0, br = 0, bs = 0, bt = 0, bu = 0, bv = 0, bw = 0, bx = 0, by = 0, bz = 0, ca = 0, cb = 0, cc = 0, cd = 0, ce = 0, cf = 0, cg = 0, ch = 0, cj = 0, ck = 0, cl = 0, cm = 0, cn = 0, co = 0, cp = 0, cq = 0, cr = 0, cs = 0, ct = 0, cu = 0, cv = 0, cw = 0, cx = 0, cy = 0, cz = 0, da = 0, db = 0, dc = 0, dd = 0, de = 0, df = 0, dg = 0, dh = 0, di = 0, dj = 0, dk = 0, dl = 0, dm = 0, dn = 0, @do = 0, dp = 0, dq = 0, dr = 0, ds = 0, dt = 0, du = 0, dv = 0, dw = 0, dx = 0, dy = 0, dz = 0;
                // The empty table created here is replaced by the filled table taken from Ds once
                // the query has run.
                DataTable rsCDetail = new DataTable();
                string sqlSTring = null;
                int counter = 0;
                // Selects every CDetail column for all annual filings of this customer and year,
                // where FillingType starts with Annual under the LIKE match. It covers every
                // matching CMaster record, which is why the later Select calls narrow the rows to
                // one master at a time. Both identifiers pass through Convert.ToInt32 before being
                // joined into the SQL text, so a value that cannot be converted throws before any
                // query runs.
                sqlSTring = " SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where  FillingType like 'Annual%' and cmaster.customercode=" + Convert.ToInt32(iCustomerCode) + " and yearid=" + Convert.ToInt32(iYearId);
                // A new DataSet replaces whatever Ds held, so tables loaded into it earlier can no
                // longer be reached through Ds after this call.
                Ds = new DataSet();
                // The adapter built here runs the SELECT text over Con.
                Da = new SqlDataAdapter(sqlSTring, Con);
                // Fill opens Con if it is closed and restores that state afterwards. It creates
                // the rsCDetail table from the columns the query returns. When no rows match, the
                // table is simply empty and both passes add nothing, so every accumulator stays
                // zero.
                Da.Fill(Ds, "rsCDetail");
                // Later steps read from this table only, so both passes see exactly the same
                // snapshot of rows.
                rsCDetail = Ds.Tables["rsCDetail"];
                DataRow[] dRow;
                // First pass: keeps only the entry types PURCHASERD, PURCHASERDEC and PURCHASEMS
                // that belong to the master whose CMasterID sits in the first row of
                // frmPart1New13.rsAnnualCombined. Rows of other masters loaded by the query are
                // ignored here. If that table has no rows, Rows[0] throws and the catch runs
                // before anything is added to rsAuditDetail.
                dRow = rsCDetail.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and cmasterid=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                // Each selected row is handled once. A subEntryType other than BASIC or RETURN,
                // compared with exact case, leaves every total unchanged.
                for (counter = 0; counter <= dRow.Length - 1; counter++)
                {
                    // BASIC rows add. NetExemptedPPEC grows for every BASIC row before the
                    // ShortCode test, so PUS5 and OE rows still count towards it. The field is
                    // added to and never reset here, so whatever value it held before the call
                    // becomes part of the result.
                    if (dRow[counter]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        //IV
                        //7
                        NetExemptedPPEC = NetExemptedPPEC + Fun.setValue(dRow[counter]["NetExemptedPPEC"].ToString());
                        // PUS5 rows stop after the exempted amount. They enter no rate bucket, so
                        // they reach neither the per-rate rows nor PNTOTotal7_IV and
                        // PTaxTotal7_Iv.
                        if (dRow[counter]["ShortCode"].ToString() == "PUS5")
                        {
                        }
                        else if (dRow[counter]["ShortCode"].ToString() != "OE" && Mvat_Computation.Validation.getDouble(dRow[counter]["VATPErcentage"].ToString()) != 0)
                        {
                            if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 4)
                            {
                                // Rate 4: n sums the net purchase amount and az sums the setoff.
                                // They become taxable1 and tax1 of the row with ID 2.
                                n = n + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                az = az + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5)
                            {
                                // Rate 5 feeds p and ba, which fill the first-pass side of the row
                                // with ID 6.
                                p = p + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ba = ba + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5.5)
                            {
                                bx = bx + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                by = by + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 27)
                            {
                                // Rate 27 feeds bz and ca, which appear in the row with ID 22.
                                bz = bz + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ca = ca + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 30)
                            {
                                // Rate 30 feeds cb and cc, which are used in the last row, ID 23.
                                cb = cb + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cc = cc + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1)
                            {
                                // Rate 1 feeds ar and aw, which fill the row with ID 1.
                                ar = ar + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                aw = aw + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 12.5)
                            {
                                // This test and the 1.5 test convert the cell value itself rather
                                // than its string. The comparison with 12.5 is still an exact
                                // equality.
                                k = k + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ay = ay + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 8)
                            {
                                ad = ad + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bb = bb + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 20)
                            {
                                ao = ao + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bc = bc + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 1.5)
                            {
                                // Rate 1.5 feeds @as and bf for the row with ID 7.
                                @as = @as + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bf = bf + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 25)
                            {
                                ap = ap + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bd = bd + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 3)
                            {
                                // Rate 3 feeds at and bg for the row with ID 9.
                                at = at + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bg = bg + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 2)
                            {
                                // Rate 2 feeds au and av. Writing @av and av names the same
                                // variable, since the @ only marks a verbatim identifier.
                                au = au + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                @av = av + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.1)
                            {
                                // The exact test against 1.1 matches texts such as 1.1 or 1.10,
                                // because both parse to the same double as the literal. A stored
                                // 1.11 matches no branch and falls to the final else.
                                b = b + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ax = ax + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.2)
                            {
                                // For rate 1.2 the amount goes to e and the setoff to i. The row
                                // with ID 12 reads them in that pairing.
                                e = e + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                i = i + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 13.5)
                            {
                                bh = bh + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bi = bi + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 6)
                            {
                                bj = bj + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bk = bk + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 33)
                            {
                                // Rates 33, 34 and 35 feed bl/bm, bn/bo and bp/bq, which fill the
                                // rows with IDs 15 to 17.
                                bl = bl + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bm = bm + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 34)
                            {
                                bn = bn + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bo = bo + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 35)
                            {
                                bp = bp + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bq = bq + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 40)
                            {
                                br = br + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bs = bs + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 50)
                            {
                                // Rates 50 and 60 feed bt/bu and bv/bw, which fill the rows with
                                // IDs 19 and 20.
                                bt = bt + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bu = bu + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 60)
                            {
                                bv = bv + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bw = bw + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else
                            {
                                // Any nonzero rate not listed above lands in aq and be. These
                                // count towards PNTOTotal7_IV and PTaxTotal7_Iv but get no row of
                                // their own. Example: a 7 percent row with amount 200 and setoff
                                // 14 raises aq by 200 and be by 14. The totals grow by 200 and 14,
                                // yet no per-rate row shows them.
                                aq = aq + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                be = be + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                        }
                    }
                    else if (dRow[counter]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // RETURN rows read the same fields as BASIC rows and subtract them,
                        // NetExemptedPPEC included. A BASIC row of 1000 at 4 percent and a RETURN
                        // row of 300 at 4 percent leave n at 700. Net sums go negative when
                        // returns exceed purchases.
                        NetExemptedPPEC = NetExemptedPPEC - Fun.setValue(dRow[counter]["NetExemptedPPEC"].ToString());
                        // As with BASIC rows, PUS5 returns change only the exempted amount.
                        if (dRow[counter]["ShortCode"].ToString() == "PUS5")
                        {
                        }
                        else if (dRow[counter]["ShortCode"].ToString() != "OE" && Mvat_Computation.Validation.getDouble(dRow[counter]["VATPErcentage"].ToString()) != 0)
                        {
                            // The branches come in a different order than in the BASIC block, but
                            // every rate maps to the same accumulator pair in both blocks. That
                            // keeps purchases and their returns netted in one place. A new rate
                            // has to be added to both blocks with the same pair, or its returns
                            // fall into aq and be.
                            if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 4)
                            {
                                n = n - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                az = az - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5)
                            {
                                p = p - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ba = ba - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1)
                            {
                                ar = ar - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                aw = aw - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 12.5)
                            {
                                k = k - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ay = ay - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 8)
                            {
                                ad = ad - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bb = bb - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 20)
                            {
                                ao = ao - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bc = bc - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 1.5)
                            {
                                @as = @as - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bf = bf - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 25)
                            {
                                ap = ap - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bd = bd - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 3)
                            {
                                at = at - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bg = bg - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 2)
                            {
                                au = au - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                @av = av - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.1)
                            {
                                // A 1.1 percent return reduces b and ax, the same pair the BASIC
                                // block raised.
                                b = b - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ax = ax - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 30)
                            {
                                // Returns at 30 percent reduce cb and cc, even though this branch
                                // sits at a different position than in the BASIC block.
                                cb = cb - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cc = cc - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5.5)
                            {
                                bx = bx - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                by = by - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 27)
                            {
                                bz = bz - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ca = ca - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.2)
                            {
                                e = e - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                i = i - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 13.5)
                            {
                                bh = bh - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bi = bi - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 6)
                            {
                                bj = bj - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bk = bk - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 33)
                            {
                                bl = bl - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bm = bm - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 34)
                            {
                                bn = bn - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bo = bo - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 35)
                            {
                                bp = bp - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bq = bq - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 40)
                            {
                                br = br - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bs = bs - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 50)
                            {
                                bt = bt - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bu = bu - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 60)
                            {
                                bv = bv - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                bw = bw - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else
                            {
                                // Unlisted nonzero rates are subtracted from aq and be, the same
                                // other bucket the BASIC block fills.
                                aq = aq - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                be = be - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                        }
                    }
                }
                // Second pass: the same entry-type filter, applied for the master in the first row
                // of frmPart1New13.rsAnnualCombinedReturn, over the rows from the single query. If
                // both tables hold the same CMasterID, both passes give equal sums and every Diff
                // is zero. An empty table throws at Rows[0], after NetExemptedPPEC and the first
                // set have already been updated.
                dRow = rsCDetail.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and cmasterid=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                // The loop has the same shape as the first pass. The sums go into the second
                // accumulator set and into NetExemptedPPECReturn.
                for (counter = 0; counter <= dRow.Length - 1; counter++)
                {
                    // BASIC rows add to NetExemptedPPECReturn ahead of the ShortCode test. Like
                    // NetExemptedPPEC, this field is not reset here.
                    if (dRow[counter]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        //IV
                        //7
                        NetExemptedPPECReturn = NetExemptedPPECReturn + Fun.setValue(dRow[counter]["NetExemptedPPEC"].ToString());
                        // PUS5 rows change only NetExemptedPPECReturn.
                        if (dRow[counter]["ShortCode"].ToString() == "PUS5")
                        {
                        }
                        else if (dRow[counter]["ShortCode"].ToString() != "OE" && Mvat_Computation.Validation.getDouble(dRow[counter]["VATPErcentage"].ToString()) != 0)
                        {
                            // Selection works the same exact-match way as in the first pass but
                            // writes to the second set. Rate 4, for example, goes to cj and cw,
                            // which become taxable and tax of the row with ID 2, opposite n and
                            // az.
                            if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 4)
                            {
                                cj = cj + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cw = cw + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5)
                            {
                                ck = ck + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cx = cx + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5.5)
                            {
                                dx = dx + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dm = dm + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 27)
                            {
                                dy = dy + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dn = dn + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 30)
                            {
                                dz = dz + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                @do = @do + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1)
                            {
                                cp = cp + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cu = cu + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 12.5)
                            {
                                // Rate 12.5 goes to ch and cv, which are set against k and ay in
                                // the row with ID 4.
                                ch = ch + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cv = cv + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 8)
                            {
                                cl = cl + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cy = cy + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 20)
                            {
                                cm = cm + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cz = cz + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 1.5)
                            {
                                cq = cq + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dc = dc + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 25)
                            {
                                cn = cn + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                da = da + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 3)
                            {
                                cr = cr + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dd = dd + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 2)
                            {
                                // For rate 2, cs holds the amount and ct the setoff.
                                cs = cs + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ct = ct + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.1)
                            {
                                // For rate 1.1 the amount goes to ce and the setoff to cd. For
                                // rate 1.2 they go to cg and cf. The rows with IDs 11 and 12 read
                                // them in that pairing.
                                ce = ce + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cd = cd + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.2)
                            {
                                cg = cg + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cf = cf + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 13.5)
                            {
                                dp = dp + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                de = de + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 6)
                            {
                                dq = dq + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                df = df + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 33)
                            {
                                dr = dr + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dg = dg + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 34)
                            {
                                ds = ds + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dh = dh + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 35)
                            {
                                dt = dt + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                di = di + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 40)
                            {
                                du = du + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dj = dj + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 50)
                            {
                                // Rates 50 and 60 go to dv/dk and dw/dl.
                                dv = dv + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dk = dk + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 60)
                            {
                                dw = dw + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dl = dl + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else
                            {
                                // Unlisted nonzero rates gather in co and db, which reach only
                                // PNTOTotal7_IVReturn and PTaxTotal7_IvReturn.
                                co = co + Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                db = db + Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                        }
                    }
                    else if (dRow[counter]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // RETURN rows subtract from NetExemptedPPECReturn and from the same
                        // second-set pairs that the BASIC block adds to.
                        NetExemptedPPECReturn = NetExemptedPPECReturn - Fun.setValue(dRow[counter]["NetExemptedPPEC"].ToString());
                        if (dRow[counter]["ShortCode"].ToString() == "PUS5")
                        {
                        }
                        else if (dRow[counter]["ShortCode"].ToString() != "OE" && Mvat_Computation.Validation.getDouble(dRow[counter]["VATPErcentage"].ToString()) != 0)
                        {
                            // Branch order matches the BASIC block of this pass, and each rate
                            // keeps its pair.
                            if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 4)
                            {
                                cj = cj - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cw = cw - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5)
                            {
                                ck = ck - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cx = cx - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 5.5)
                            {
                                dx = dx - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dm = dm - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 27)
                            {
                                dy = dy - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dn = dn - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 30)
                            {
                                dz = dz - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                @do = @do - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1)
                            {
                                cp = cp - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cu = cu - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 12.5)
                            {
                                ch = ch - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cv = cv - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 8)
                            {
                                cl = cl - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cy = cy - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 20)
                            {
                                cm = cm - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cz = cz - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"]) == 1.5)
                            {
                                cq = cq - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dc = dc - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 25)
                            {
                                cn = cn - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                da = da - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 3)
                            {
                                cr = cr - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dd = dd - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 2)
                            {
                                cs = cs - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                ct = ct - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.1)
                            {
                                ce = ce - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cd = cd - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 1.2)
                            {
                                cg = cg - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                cf = cf - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 13.5)
                            {
                                dp = dp - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                de = de - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 6)
                            {
                                dq = dq - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                df = df - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 33)
                            {
                                dr = dr - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dg = dg - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 34)
                            {
                                ds = ds - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dh = dh - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 35)
                            {
                                dt = dt - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                di = di - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 40)
                            {
                                du = du - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dj = dj - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 50)
                            {
                                dv = dv - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dk = dk - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else if (Convert.ToDouble(dRow[counter]["VATPErcentage"].ToString()) == 60)
                            {
                                dw = dw - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                dl = dl - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                            else
                            {
                                // Returns at unlisted rates are subtracted from co and db,
                                // mirroring the BASIC block.
                                co = co - Fun.setValue(dRow[counter]["NetPurchaseAmount"].ToString());
                                db = db - Fun.setValue(dRow[counter]["Setoff"].ToString());
                            }
                        }
                    }
                }

                //new variable assignment
                PNTOTotal7_IV = 0; PTaxTotal7_Iv = 0;
                // Net purchase total of the first pass: the 23 listed-rate amounts plus aq, 24
                // terms in all. Example: n 700, k 1000 and aq 200 with everything else zero give
                // 1900. The zero assignments just before are overwritten here, so the fields end
                // up holding only these sums.
                PNTOTotal7_IV = ap + ar + k + n + p + ad + ao + @as + aq + at + au + b + e + bj + bh + bl + bn + bp + br + bt + bv + bx + bz + cb;
                // Setoff total of the first pass: the matching 24 setoff accumulators, be
                // included, each pairing with one term of the line above.
                PTaxTotal7_Iv = bd + aw + ay + az + ba + bb + bc + bf + be + bg + av + ax + i + bk + bi + bm + bo + bq + bs + bu + bw + by + ca + cc;

                PNTOTotal7_IVReturn = 0; PTaxTotal7_IvReturn = 0;
                // The same pair of totals for the second pass, built from the second accumulator
                // set, with co and db as the unlisted-rate terms.
                PNTOTotal7_IVReturn = cn + cp + ch + cj + ck + cl + cm + cq + co + cr + cs + ce + cg + dq + dp + dr + ds + dt + du + dv + dw + dx + dy + dz;
                // Returned-side setoff total: 24 terms, including db and @do.
                PTaxTotal7_IvReturn = da + cu + cv + cw + cx + cy + cz + dc + db + dd + ct + cd + cf + df + de + dg + dh + di + dj + dk + dl + dm + dn + @do;
                DataRow r;
                // Rows are created from rsAuditDetail so they carry its schema, then appended one
                // at a time. The variable r is reused for each new row.
                r = rsAuditDetail.NewRow();
                // Each row puts the second pass in taxable and tax and the first pass in taxable1
                // and tax1. Diff is the first-pass setoff minus the second-pass setoff. For rate 1
                // with aw 30 and cu 20, Diff is 10. A negative Diff means the second pass shows
                // more setoff. Section gets the fixed text SecionIV7 as spelled, so any match on
                // Section needs that exact text.
                r["rate"] = 1; r["taxable"] = cp; r["tax"] = cu; r["taxable1"] = ar; r["tax1"] = aw; r["Diff"] = aw - cu; r["Section"] = "SecionIV7"; r["ID"] = 1;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // ID follows a fixed list order, not rate order: rate 4 is ID 2 while rate 5 is ID
                // 6. Example: az 500 and cw 450 give Diff 50.
                r["rate"] = 4; r["taxable"] = cj; r["tax"] = cw; r["taxable1"] = n; r["tax1"] = az; r["Diff"] = az - cw; r["Section"] = "SecionIV7"; r["ID"] = 2;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // Rate 8 row: ad and bb from the first pass against cl and cy from the second.
                r["rate"] = 8; r["taxable"] = cl; r["tax"] = cy; r["taxable1"] = ad; r["tax1"] = bb; r["Diff"] = bb - cy; r["Section"] = "SecionIV7"; r["ID"] = 3;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 12.5 percent row, ID 4, compares ay with cv.
                r["rate"] = 12.5; r["taxable"] = ch; r["tax"] = cv; r["taxable1"] = k; r["tax1"] = ay; r["Diff"] = ay - cv; r["Section"] = "SecionIV7"; r["ID"] = 4;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 20 percent row takes ao and bc against cm and cz.
                r["rate"] = 20; r["taxable"] = cm; r["tax"] = cz; r["taxable1"] = ao; r["tax1"] = bc; r["Diff"] = bc - cz; r["Section"] = "SecionIV7"; r["ID"] = 5;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 5; r["taxable"] = ck; r["tax"] = cx; r["taxable1"] = p; r["tax1"] = ba; r["Diff"] = ba - cx; r["Section"] = "SecionIV7"; r["ID"] = 6;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 1.5 percent row: @as and bf come from the first pass, cq and dc from the
                // second.
                r["rate"] = 1.5; r["taxable"] = cq; r["tax"] = dc; r["taxable1"] = @as; r["tax1"] = bf; r["Diff"] = bf - dc; r["Section"] = "SecionIV7"; r["ID"] = 7;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 25 percent row, ID 8, subtracts da from bd.
                r["rate"] = 25; r["taxable"] = cn; r["tax"] = da; r["taxable1"] = ap; r["tax1"] = bd; r["Diff"] = bd - da; r["Section"] = "SecionIV7"; r["ID"] = 8;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 3; r["taxable"] = cr; r["tax"] = dd; r["taxable1"] = at; r["tax1"] = bg; r["Diff"] = bg - dd; r["Section"] = "SecionIV7"; r["ID"] = 9;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // For rate 2, av is the first-pass setoff and ct the second-pass setoff.
                r["rate"] = 2; r["taxable"] = cs; r["tax"] = ct; r["taxable1"] = au; r["tax1"] = av; r["Diff"] = av - ct; r["Section"] = "SecionIV7"; r["ID"] = 10;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 1.1 percent row: taxable is ce and tax is cd, matching how the second pass
                // stored them.
                r["rate"] = 1.1; r["taxable"] = ce; r["tax"] = cd; r["taxable1"] = b; r["tax1"] = ax; r["Diff"] = ax - cd; r["Section"] = "SecionIV7"; r["ID"] = 11;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 1.2 percent row: the first-pass amount is e and its setoff is i.
                r["rate"] = 1.2; r["taxable"] = cg; r["tax"] = cf; r["taxable1"] = e; r["tax1"] = i; r["Diff"] = i - cf; r["Section"] = "SecionIV7"; r["ID"] = 12;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // From ID 13 on, the rows cover 6, 13.5, 33, 34, 35, 40, 50, 60, 5.5, 27 and 30
                // percent, in that order.
                r["rate"] = 6; r["taxable"] = dq; r["tax"] = df; r["taxable1"] = bj; r["tax1"] = bk; r["Diff"] = bk - df; r["Section"] = "SecionIV7"; r["ID"] = 13;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 13.5; r["taxable"] = dp; r["tax"] = de; r["taxable1"] = bh; r["tax1"] = bi; r["Diff"] = bi - de; r["Section"] = "SecionIV7"; r["ID"] = 14;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 33; r["taxable"] = dr; r["tax"] = dg; r["taxable1"] = bl; r["tax1"] = bm; r["Diff"] = bm - dg; r["Section"] = "SecionIV7"; r["ID"] = 15;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 34; r["taxable"] = ds; r["tax"] = dh; r["taxable1"] = bn; r["tax1"] = bo; r["Diff"] = bo - dh; r["Section"] = "SecionIV7"; r["ID"] = 16;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 35; r["taxable"] = dt; r["tax"] = di; r["taxable1"] = bp; r["tax1"] = bq; r["Diff"] = bq - di; r["Section"] = "SecionIV7"; r["ID"] = 17;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 40; r["taxable"] = du; r["tax"] = dj; r["taxable1"] = br; r["tax1"] = bs; r["Diff"] = bs - dj; r["Section"] = "SecionIV7"; r["ID"] = 18;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 50 percent row: Diff is bu minus dk.
                r["rate"] = 50; r["taxable"] = dv; r["tax"] = dk; r["taxable1"] = bt; r["tax1"] = bu; r["Diff"] = bu - dk; r["Section"] = "SecionIV7"; r["ID"] = 19;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 60; r["taxable"] = dw; r["tax"] = dl; r["taxable1"] = bv; r["tax1"] = bw; r["Diff"] = bw - dl; r["Section"] = "SecionIV7"; r["ID"] = 20;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // The 5.5 percent row, ID 21, pairs dx and dm with bx and by.
                r["rate"] = 5.5; r["taxable"] = dx; r["tax"] = dm; r["taxable1"] = bx; r["tax1"] = by; r["Diff"] = by - dm; r["Section"] = "SecionIV7"; r["ID"] = 21;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                r["rate"] = 27; r["taxable"] = dy; r["tax"] = dn; r["taxable1"] = bz; r["tax1"] = ca; r["Diff"] = ca - dn; r["Section"] = "SecionIV7"; r["ID"] = 22;
                rsAuditDetail.Rows.Add(r);

                r = rsAuditDetail.NewRow();
                // Last of the 23 rows, rate 30, pairing dz and @do with cb and cc. The
                // unlisted-rate sums aq, be, co and db go into no row, only into the totals above.
                r["rate"] = 30; r["taxable"] = dz; r["tax"] = @do; r["taxable1"] = cb; r["tax1"] = cc; r["Diff"] = cc - @do; r["Section"] = "SecionIV7"; r["ID"] = 23;
                rsAuditDetail.Rows.Add(r);
            }
            catch (Exception ex)
            {
                // Errors go to Fun.RaiseError with the method name and LoadAuditDetail.cs as
                // context, and the method then returns normally. Being void, it gives the caller
                // no sign that rows may be missing or that only some were added.
                Fun.RaiseError(ex, "loadSection7new13", "LoadAuditDetail.cs");
            }
        }
    }
}
