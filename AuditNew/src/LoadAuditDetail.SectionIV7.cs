/*
 * Totals purchase amounts and set-off for one customer and year, grouped by VAT rate, and appends
 * one comparison row per rate to the caller's audit table. A single query fetches the annual
 * detail rows. They are scanned twice: first for the CMasterID in frmPart1New.rsAnnualCombined,
 * then for the one in frmPart1New.rsAnnualCombinedReturn. BASIC rows add to a rate bucket and
 * RETURN rows subtract from it. Each pass also updates a shared class-level exempted total and
 * sets the section totals PNTOTotal7_IV, PTaxTotal7_Iv and their Return counterparts. Both
 * frmPart1New tables must already hold at least one row before this runs.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Appends nine rows, tagged "SecionIV7" with IDs 1 to 9, to rsAuditDetail. That table must
        /// already have the columns rate, taxable, tax, taxable1, tax1, Diff, Section and ID.
        /// Besides those rows, the method updates the class fields NetExemptedPPEC,
        /// NetExemptedPPECReturn, PNTOTotal7_IV, PTaxTotal7_Iv, PNTOTotal7_IVReturn and
        /// PTaxTotal7_IvReturn, and replaces Ds and Da.
        /// </summary>
        private void loadSection7(DataTable rsAuditDetail)
        {
            // Any failure (query, missing column, unparsable rate, empty frmPart1New table) jumps
            // to the catch before the later steps run. If the loops fail part-way, the exempted
            // fields stay partly accumulated and no rows are added to rsAuditDetail.
            try
            {
                // The x buckets collect the first pass and the y buckets the second. The number in
                // a name does not always equal its rate: x10/y10 take 12.5, x12/y12 take 1.5, and
                // x15/y15 take every rate that matches no listed value.
                double x10, x4, x5, x1, x12, x8, x20, x15, x25, x3, y10, y4, y5, y1, y12, y8, y20, y15, y25, y3;
                x10 = 0; x4 = 0; x5 = 0; x1 = 0; x12 = 0; x8 = 0; x20 = 0; x15 = 0; x25 = 0; x3 = 0; y10 = 0; y4 = 0; y5 = 0; y1 = 0; y12 = 0; y8 = 0; y20 = 0; y15 = 0; y25 = 0; y3 = 0;
                // The set-off buckets use the same rate mapping as the x buckets, so setOff10
                // pairs with x10 at rate 12.5.
                double setOff10, setOff4, setOff5, setOff1, setOff12, setOff8, setOff20, setOff15, setOff25, setOff3;
                // Second-pass set-off buckets, filled alongside the y amounts from the rows of
                // rsAnnualCombinedReturn's CMasterID.
                double setOff10Return, setOff4Return, setOff5Return, setOff1Return, setOff12Return, setOff8Return, setOff20Return, setOff15Return, setOff25Return, setOff3Return;
                setOff10 = 0; setOff4 = 0; setOff5 = 0; setOff1 = 0; setOff12 = 0; setOff8 = 0; setOff20 = 0; setOff15 = 0; setOff25 = 0; setOff3 = 0;
                setOff10Return = 0; setOff4Return = 0; setOff5Return = 0; setOff1Return = 0; setOff12Return = 0; setOff8Return = 0; setOff20Return = 0; setOff15Return = 0; setOff25Return = 0; setOff3Return = 0;
                System.Data.DataTable dt = new System.Data.DataTable();
                // Fetches the detail rows of every annual master for this customer and year in one
                // round trip. The two passes below split that result by CMasterID in memory
                // instead of querying twice. The Convert.ToInt32 calls mean the two ids must be
                // convertible to integers, or the method goes straight to the catch.
                string s1 = "SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where " +
                             " FillingType like 'Annual%' and cmaster.customercode=" + Convert.ToInt32(iCustomerCode) + " and yearid=" + Convert.ToInt32(iYearId) + "";
                // Ds and Da are class fields, so this replaces whatever DataSet and adapter they
                // held before this call.
                Ds = new DataSet();
                Da = new SqlDataAdapter(s1, Con);
                // Fill opens and closes Con itself if it is closed, and loads the result into a
                // table named "rsCDetail".
                Da.Fill(Ds, "rsCDetail");
                dt = Ds.Tables["rsCDetail"];
                System.Data.DataRow[] foundRows;
                // DataTable.Select applies this filter to the cached rows. Only the three PURCHASE
                // entry types belonging to the first combined master are kept. Rows[0] throws if
                // rsAnnualCombined is empty, which sends control to the catch.
                foundRows = dt.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and cmasterid=" +
                   Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));

                // First pass. Each matching row adds to or subtracts from exactly one rate bucket,
                // or from none, and from NetExemptedPPEC. Rows whose subEntryTYpe is neither BASIC
                // nor RETURN are passed over entirely.
                for (int i = 0; i < foundRows.Length; i++)
                {
                    if (foundRows[i]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        // The exempted amount is added before the rate test, so it counts even for
                        // the skipped PUS5, OE and zero-rate rows.
                        NetExemptedPPEC += Fun.setValue(foundRows[i]["NetExemptedPPEC"].ToString());
                        // Rows with ShortCode PUS5 or OE, or with a zero VATPErcentage, feed no
                        // rate bucket. Because of the short-circuit, the rate is not parsed for
                        // the two short codes, but a non-numeric rate on any other row throws
                        // here.
                        if (foundRows[i]["ShortCode"].ToString() == "PUS5"
                            || foundRows[i]["ShortCode"].ToString() == "OE"
                            || Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 0)
                        {
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 4)
                        {
                            // Example: BASIC rows at 4 with NetPurchaseAmount 1000 and 500 and
                            // Setoff 40 and 20 give x4 = 1500 and setOff4 = 60.
                            x4 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                             setOff4 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 5)
                        {
                            x5 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff5 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 1)
                        {
                            x1 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff1 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                        {
                            // This branch converts the cell object directly rather than its text,
                            // as the 1.5 branch below also does. A 12.5 rate lands in x10.
                            x10 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff10 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 8)
                        {
                            x8 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff8 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 20)
                        {
                            x20 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff20 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 1.5)
                        {
                            // A rate of 1.5 accumulates into x12 and setOff12.
                            x12 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff12 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 25)
                        {
                            x25 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff25 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 3)
                        {
                            x3 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff3 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                        else
                        {
                            // Catch-all: any nonzero rate other than 4, 5, 1, 12.5, 8, 20, 1.5, 25
                            // or 3 sums here. For example, a row at 6 adds to x15. This bucket
                            // counts in the totals below but gets no detail row of its own.
                            x15 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff15 += Fun.setValue(foundRows[i]["Setoff"].ToString());

                        }
                    }
                    else if (foundRows[i]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // RETURN rows mirror the BASIC branch with subtraction. They use the same
                        // skip rule and rate mapping, so each bucket holds a net figure.
                        NetExemptedPPEC -= Fun.setValue(foundRows[i]["NetExemptedPPEC"].ToString());
                        //////////////////// Return
                        if (foundRows[i]["ShortCode"].ToString() == "PUS5"
                            || foundRows[i]["ShortCode"].ToString() == "OE"
                            || Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 0)
                        {
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 4)
                        {
                            // Continuing the example above, a RETURN row at 4 with amount 200 and
                            // Setoff 8 leaves x4 = 1300 and setOff4 = 52. A bucket goes negative
                            // if returns exceed purchases.
                            x4 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff4 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 5)
                        {
                            x5 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff5 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 1)
                        {
                            x1 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff1 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                        {
                            x10 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff10 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 8)
                        {
                            x8 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff8 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 20)
                        {
                            x20 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff20 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 1.5)
                        {
                            x12 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff12 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 25)
                        {
                            x25 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff25 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 3)
                        {
                            x3 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff3 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else
                        {
                            x15 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff15 -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                    }
                }


                // Second pass over the same cached rows, now keeping only those of the master in
                // rsAnnualCombinedReturn. Rows[0] has the same non-empty requirement as the first
                // pass.
                foundRows = dt.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and cmasterid=" +
                   Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));

                // This loop is identical in shape to the first, but it writes to the y buckets,
                // the setOff…Return buckets and NetExemptedPPECReturn. Any change to the rate list
                // must be made in both loops and in the rows written below.
                for (int i = 0; i < foundRows.Length; i++)
                {
                    if (foundRows[i]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        // As in the first pass, this is counted before the skip test, including
                        // PUS5, OE and zero-rate rows.
                        NetExemptedPPECReturn += Fun.setValue(foundRows[i]["NetExemptedPPEC"].ToString());
                        if (foundRows[i]["ShortCode"].ToString() == "PUS5"
                            || foundRows[i]["ShortCode"].ToString() == "OE"
                            || Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 0)
                        {
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 4)
                        {
                            // Example: one BASIC row at 4 with amount 1250 and Setoff 50 gives y4
                            // = 1250 and setOff4Return = 50.
                            y4 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff4Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 5)
                        {
                            y5 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff5Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 1)
                        {
                            y1 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff1Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                        {
                            y10 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff10Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 8)
                        {
                            y8 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff8Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 20)
                        {
                            y20 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff20Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 1.5)
                        {
                            y12 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff12Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 25)
                        {
                            y25 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff25Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 3)
                        {
                            y3 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff3Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else
                        {
                            // The catch-all for unlisted rates in the second pass. It feeds the
                            // Return totals only.
                            y15 += Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff15Return += Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                    }
                    else if (foundRows[i]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // Returns in the second pass reduce NetExemptedPPECReturn and, below, the
                        // matching y and setOff…Return buckets.
                        NetExemptedPPECReturn -= Fun.setValue(foundRows[i]["NetExemptedPPEC"].ToString());
                        //////////////////// Return
                        if (foundRows[i]["ShortCode"].ToString() == "PUS5"
                            || foundRows[i]["ShortCode"].ToString() == "OE"
                            || Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 0)
                        {
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 4)
                        {
                            y4 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff4Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 5)
                        {
                            y5 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff5Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 1)
                        {
                            y1 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff1Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                        {
                            y10 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff10Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 8)
                        {
                            y8 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff8Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 20)
                        {
                            y20 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff20Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 1.5)
                        {
                            y12 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff12Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 25)
                        {
                            y25 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff25Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["VATPErcentage"].ToString()) == 3)
                        {
                            y3 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff3Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                        else
                        {
                            y15 -= Fun.setValue(foundRows[i]["NetPurchaseAmount"].ToString());
                            setOff15Return -= Fun.setValue(foundRows[i]["Setoff"].ToString());
                        }
                    }
                }

                // The section totals are class fields, so each is set outright here rather than
                // added to, and a repeat call does not double them.
                PNTOTotal7_IV = 0;
                PTaxTotal7_Iv = 0;
                // The sum takes all ten buckets, including x15. For example, x4 = 1300, x5 = 2000
                // and the rest at 0 give PNTOTotal7_IV = 3300.
                PNTOTotal7_IV = x25 + x1 + x10 + x4 + x5 + x8 + x20 + x12 + x15 + x3;
                PTaxTotal7_Iv = setOff25 + setOff1 + setOff10 + setOff4 + setOff5 + setOff8 + setOff20 + setOff12 + setOff15 + setOff3;

                // The Return totals follow the same rule over the y and setOff…Return buckets.
                PNTOTotal7_IVReturn = 0; PTaxTotal7_IvReturn = 0;
                PNTOTotal7_IVReturn = y25 + y1 + y10 + y4 + y5 + y8 + y20 + y12 + y15 + y3;
                PTaxTotal7_IvReturn = setOff25Return + setOff1Return + setOff10Return + setOff4Return + setOff5Return + setOff8Return +
                    setOff20Return + setOff12Return + setOff15Return + setOff3Return;
                // Each rate row puts the second-pass figures in taxable and tax, the first-pass
                // figures in taxable1 and tax1, and their set-off difference in Diff.
                DataRow dr;
                dr = rsAuditDetail.NewRow();
                // The rate column holds the literal rate. Rows are added in the order 1, 4, 8,
                // 12.5, 20, 5, 1.5, 25, 3, and ID records that order, not the sorted rate.
                dr["rate"] = 1;
                dr["taxable"] = y1;
                dr["tax"] = setOff1Return;
                dr["taxable1"] = x1;
                dr["tax1"] = setOff1;
                // Diff is the first-pass set-off minus the second-pass set-off. With setOff4 = 52
                // and setOff4Return = 50 the 4 row would show Diff = 2. A rate with no rows in
                // either pass still gets a row of zeros.
                dr["Diff"] = setOff1 - setOff1Return;
                dr["Section"] = "SecionIV7";
                // The ID runs 1 to 9 in the order of addition. Together with the Section text
                // "SecionIV7", it identifies each row of this section within rsAuditDetail.
                dr["ID"] = 1;
                rsAuditDetail.Rows.Add(dr);

                DataRow dr1;
                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 4;
                dr1["taxable"] = y4;
                dr1["tax"] = setOff4Return;
                dr1["taxable1"] = x4;
                dr1["tax1"] = setOff4;
                dr1["Diff"] = setOff4 - setOff4Return;
                dr1["Section"] = "SecionIV7";
                dr1["ID"] = 2;
                rsAuditDetail.Rows.Add(dr1);

                // Reassigning dr takes a fresh row from NewRow. The row already added to
                // rsAuditDetail is unaffected, which is why dr and dr1 can be reused for every
                // rate.
                dr = rsAuditDetail.NewRow();
                dr["rate"] = 8;
                dr["taxable"] = y8;
                dr["tax"] = setOff8Return;
                dr["taxable1"] = x8;
                dr["tax1"] = setOff8;
                dr["Diff"] = setOff8 - setOff8Return;
                dr["Section"] = "SecionIV7";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);

                dr1 = rsAuditDetail.NewRow();
                // The 12.5 row reads the x10/y10 buckets and their set-offs.
                dr1["rate"] = 12.5;
                dr1["taxable"] = y10;
                dr1["tax"] = setOff10Return;
                dr1["taxable1"] = x10;
                dr1["tax1"] = setOff10;
                dr1["Diff"] = setOff10 - setOff10Return;
                dr1["Section"] = "SecionIV7";
                dr1["ID"] = 4;
                rsAuditDetail.Rows.Add(dr1);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 20;
                dr["taxable"] = y20;
                dr["tax"] = setOff20Return;
                dr["taxable1"] = x20;
                dr["tax1"] = setOff20;
                dr["Diff"] = setOff20 - setOff20Return;
                dr["Section"] = "SecionIV7";
                dr["ID"] = 5;
                rsAuditDetail.Rows.Add(dr);

                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 5;
                dr1["taxable"] = y5;
                dr1["tax"] = setOff5Return;
                dr1["taxable1"] = x5;
                dr1["tax1"] = setOff5;
                dr1["Diff"] = setOff5 - setOff5Return;
                dr1["Section"] = "SecionIV7";
                dr1["ID"] = 6;
                rsAuditDetail.Rows.Add(dr1);

                dr = rsAuditDetail.NewRow();
                // The 1.5 row reads the x12/y12 buckets and their set-offs.
                dr["rate"] = 1.5;
                dr["taxable"] = y12;
                dr["tax"] = setOff12Return;
                dr["taxable1"] = x12;
                dr["tax1"] = setOff12;
                dr["Diff"] = setOff12 - setOff12Return;
                dr["Section"] = "SecionIV7";
                dr["ID"] = 7;
                rsAuditDetail.Rows.Add(dr);

                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 25;
                dr1["taxable"] = y25;
                dr1["tax"] = setOff25Return;
                dr1["taxable1"] = x25;
                dr1["tax1"] = setOff25;
                dr1["Diff"] = setOff25 - setOff25Return;
                dr1["Section"] = "SecionIV7";
                dr1["ID"] = 8;
                rsAuditDetail.Rows.Add(dr1);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 3;
                dr["taxable"] = y3;
                dr["tax"] = setOff3Return;
                dr["taxable1"] = x3;
                dr["tax1"] = setOff3;
                dr["Diff"] = setOff3 - setOff3Return;
                dr["Section"] = "SecionIV7";
                dr["ID"] = 9;
                // This is the ninth and last rate row. Rows at unlisted rates are represented only
                // in the totals computed above.
                rsAuditDetail.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                // Errors are handed to Fun.RaiseError with this method's name and a file label
                // instead of being rethrown. The caller therefore gets control back normally, with
                // rsAuditDetail missing any section rows not yet added.
                Fun.RaiseError(ex, "loadSection7", "LoadAuditDetail.cs");
            }
        }
    }
}
