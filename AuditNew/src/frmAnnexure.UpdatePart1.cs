/*
 * Recomputes stored Part1 summary figures for the current audit from annexure totals. Each method
 * follows the same path: load the needed Part1 columns and one or two aggregate sums through the
 * shared Da and Ds fields, adjust the first Part1 row in memory, then write the changed columns
 * back with a parameterised UPDATE on the shared Con connection. For the running balances, the old
 * figure is first backed out of each dependent total and the fresh sum is then applied, so the
 * totals move only by the difference between the old and new sums. Non-CST payment and RAO sums
 * feed the table 2 columns and CST sums feed the table 3 columns. AnnexureH and AnnexureI sums
 * replace single cells outright. Every query is scoped by frmPart1.Audit13newid converted to a
 * long, and nothing is written when Part1 has no row for that audit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmAnnexure : Form, Itest
    {
        /// <summary>
        /// Syncs the table 2 payment cell (vi_b) and RAO cell (vi_d3) with the current non-CST
        /// annexure sums and shifts the dependent vii, ix, xii_b and xiii totals by the change.
        /// Both the _r and _a columns receive the same figures. Example with vi_b old 100, new 150,
        /// vii 500 and ix 300: vii becomes 500 - 100 + 150 = 550 and ix becomes 300 + 100 - 150 =
        /// 250, so vii rises and ix, xii_b and xiii fall by the difference of 50.
        /// </summary>
        private void updatePart1()
        {
            string strSQL;
            DataTable rsPart1 = new DataTable();
            DataTable rsTaxPaid = new DataTable();
            DataTable rsRAO = new DataTable();

            // Later steps read and write only Rows[0] of this result, while the UPDATE at the end
            // applies to every Part1 row carrying this audit id.
            strSQL = "SELECT part1_tb2_vi_b_r, part1_tb2_vi_b_a, part1_tb2_vi_d3_r, part1_tb2_vi_d3_a,";
            strSQL = strSQL + "part1_tb2_vii_r, part1_tb2_vii_a,";
            strSQL = strSQL + "part1_tb2_ix_r,part1_tb2_ix_a,";
            strSQL = strSQL + " part1_tb2_xii_b_r, part1_tb2_xii_b_a,";
            strSQL = strSQL + "part1_tb2_xiii_r, part1_tb2_xiii_a FROM Part1 WHERE Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);


            // Da and Ds are class fields reused by every query here. A new adapter and DataSet per
            // query means Tables[0] always holds the result just filled. Fill opens Con itself
            // when it is closed and closes it again afterwards.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rspart1");
            rsPart1 = Ds.Tables[0];

            // ISNULL turns an empty sum into 0, and an aggregate without GROUP BY returns one row
            // even when no payment matches, so the row count check below passes whenever the query
            // succeeds. A payment row with either TaxPaidAmount or InterestPaid NULL adds nothing,
            // because their sum is NULL. Rows with PaymentType 'CST' are handled by
            // UpdatePart1table3CST instead.
            strSQL = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePayment WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsPayment");
            rsTaxPaid = Ds.Tables[0];

            // This is the same single-row aggregate for RAO entries, leaving out 'CSTRAO' entries,
            // which UpdatePart1table3CST sums.
            strSQL = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAO WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsRAO");
            rsRAO = Ds.Tables[0];


            if (rsPart1.Rows.Count > 0)
            {
                if (rsTaxPaid.Rows.Count > 0)
                {
                    // Writes the stored vi_b values back as their text form before the arithmetic
                    // below reads them.
                    rsPart1.Rows[0]["part1_tb2_vi_b_r"] = rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString();
                    rsPart1.Rows[0]["part1_tb2_vi_b_a"] = rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString();

                    // Back out the previously stored vi_b: vii drops by it while ix, xii_b and
                    // xiii rise by it, the reverse of how the new sum is applied further down.
                    // Fun.setValue turns each stored text into a number so the columns can be
                    // added and subtracted.
                    rsPart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());

                    // vi_b is replaced with the fresh payment total only now, so the back-out
                    // above must run first to use the old figure. The same total goes into both _r
                    // and _a.
                    rsPart1.Rows[0]["part1_tb2_vi_b_r"] = rsTaxPaid.Rows[0]["TaxPaidAmount"].ToString() == null ? Convert.ToString(0) : rsTaxPaid.Rows[0]["TaxPaidAmount"].ToString();
                    rsPart1.Rows[0]["part1_tb2_vi_b_a"] = rsTaxPaid.Rows[0]["TaxPaidAmount"].ToString() == null ? Convert.ToString(0) : rsTaxPaid.Rows[0]["TaxPaidAmount"].ToString();

                    // The RAO aggregate always yields one row, so this re-parse of the new vi_b
                    // through Fun.setValue runs whenever the payment branch does.
                    if (rsRAO.Rows.Count > 0)
                    {
                        rsPart1.Rows[0]["part1_tb2_vi_b_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString()).ToString();
                        rsPart1.Rows[0]["part1_tb2_vi_b_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString()).ToString();
                    }

                    // Apply the new vi_b with signs opposite to the back-out step, so each total
                    // changes only by new minus old.
                    rsPart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                }

                // Same back-out, replace and re-apply sequence for the RAO cell vi_d3, starting
                // from totals that already include the payment change. vii again moves opposite to
                // ix, xii_b and xiii.
                if (rsRAO.Rows.Count > 0)
                {
                    // Stores the parsed numeric value of each old vi_d3 before it is backed out of
                    // the totals.
                    rsPart1.Rows[0]["part1_tb2_vi_d3_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_vi_d3_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    // vi_d3 takes the new RAO sum only after its old value has been backed out
                    // above.
                    rsPart1.Rows[0]["part1_tb2_vi_d3_r"] = rsRAO.Rows[0]["Amount"].ToString() == null ? Convert.ToString(0) : rsRAO.Rows[0]["Amount"].ToString();
                    rsPart1.Rows[0]["part1_tb2_vi_d3_a"] = rsRAO.Rows[0]["Amount"].ToString() == null ? Convert.ToString(0) : rsRAO.Rows[0]["Amount"].ToString();

                    // Example: old vi_d3 40, new 10 and vii 550 give 550 - 40 + 10 = 520. ix at
                    // 250 gives 250 + 40 - 10 = 280.
                    rsPart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                    rsPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                    rsPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                }
                // Fill leaves a closed connection closed again, so Con has to be opened here for
                // the command. All twelve columns are written back even when a branch above left
                // some of them unchanged.
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // Column values go in as parameters, while the audit id is concatenated into the
                // text as a converted long.
                SqlCommand svcmd = new SqlCommand("UPDATE Part1 SET part1_tb2_vi_b_r=@vi_b_r"
                                                + ", part1_tb2_vi_b_a=@vi_b_a"

                                                + ",part1_tb2_vi_d3_r=@vi_d3_r"
                                                + ",part1_tb2_vi_d3_a=@vi_d3_a"

                                                + ",part1_tb2_vii_r=@vii_r"
                                                + ",part1_tb2_vii_a=@vii_a"

                                                + ",part1_tb2_ix_r=@ix_r"
                                                + ",part1_tb2_ix_a=@ix_a"

                                                + ",part1_tb2_xii_b_r=@xii_b_r"
                                                + ",part1_tb2_xii_b_a=@xii_b_a"

                                                + ", part1_tb2_xiii_r=@xiii_r"
                                                + ",part1_tb2_xiii_a= @xiii_a"
                                                + " where auditid =" + Convert.ToInt64(frmPart1.Audit13newid)
                                                , Con);
                // AddWithValue infers each parameter's SQL type from the value held in the
                // in-memory row.
                svcmd.Parameters.AddWithValue("@vi_b_r", rsPart1.Rows[0]["part1_tb2_vi_b_r"]);
                svcmd.Parameters.AddWithValue("@vi_b_a", rsPart1.Rows[0]["part1_tb2_vi_b_a"]);
                svcmd.Parameters.AddWithValue("@vi_d3_r", rsPart1.Rows[0]["part1_tb2_vi_d3_r"]);
                svcmd.Parameters.AddWithValue("@vi_d3_a", rsPart1.Rows[0]["part1_tb2_vi_d3_a"]);
                svcmd.Parameters.AddWithValue("@vii_r", rsPart1.Rows[0]["part1_tb2_vii_r"]);
                svcmd.Parameters.AddWithValue("@vii_a", rsPart1.Rows[0]["part1_tb2_vii_a"]);
                svcmd.Parameters.AddWithValue("@ix_r", rsPart1.Rows[0]["part1_tb2_ix_r"]);
                svcmd.Parameters.AddWithValue("@ix_a", rsPart1.Rows[0]["part1_tb2_ix_a"]);
                svcmd.Parameters.AddWithValue("@xii_b_r", rsPart1.Rows[0]["part1_tb2_xii_b_r"]);
                svcmd.Parameters.AddWithValue("@xii_b_a", rsPart1.Rows[0]["part1_tb2_xii_b_a"]);
                svcmd.Parameters.AddWithValue("@xiii_r", rsPart1.Rows[0]["part1_tb2_xiii_r"]);
                svcmd.Parameters.AddWithValue("@xiii_a", rsPart1.Rows[0]["part1_tb2_xiii_a"]);

                // ExecuteReader runs the UPDATE. Closing Con straight after also ends the reader
                // it returned.
                svcmd.ExecuteReader();
                Con.Close();
            }
        }

        /// <summary>
        /// Replaces the table 2 xiv _a cell with the AnnexureH TaxAmountCo8 total for the audit.
        /// xiv_r is loaded but is neither changed nor written, and no other total is adjusted.
        /// Example: AnnexureH rows of 120 and 30 make xiv_a 150.
        /// </summary>
        private void updatePart1Tbl2xiv()
        {
            string strSQL;
            DataTable rsPart1 = new DataTable();
            DataTable rsAnnexureH = new DataTable();

            strSQL = "SELECT part1_tb2_xiv_r, part1_tb2_xiv_a FROM Part1 WHERE Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rspart1");
            rsPart1 = Ds.Tables[0];

            // This is a one-row aggregate wrapped in ISNULL, so an audit with no AnnexureH rows
            // sets xiv_a to 0.
            strSQL = " SELECT ISNULL(SUM(TaxAmountCo8), 0) AS Amount FROM AnnexureH WHERE Auditid = " + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnexureH");
            rsAnnexureH = Ds.Tables[0];

            if (rsPart1.Rows.Count > 0)
            {
                if (rsAnnexureH.Rows.Count > 0)
                {
                    rsPart1.Rows[0]["part1_tb2_xiv_a"] = Fun.setValue(rsAnnexureH.Rows[0]["Amount"].ToString());
                }

                // Con must be open for the command, because Fill closes a connection it opened
                // itself.
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                SqlCommand svcmd = new SqlCommand("UPDATE Part1 SET part1_tb2_xiv_a=@xiv_a"
                                                + " where auditid =" + Convert.ToInt64(frmPart1.Audit13newid)
                                                , Con);
                svcmd.Parameters.AddWithValue("@xiv_a", rsPart1.Rows[0]["part1_tb2_xiv_a"]);

                svcmd.ExecuteReader();
                Con.Close();
            }
        }

        /// <summary>
        /// Replaces the table 3 xi _a cell with the AnnexureI DifferentialTax total. xi_r is loaded
        /// but never written.
        /// </summary>
        private void updatePart1Tbl3xi()
        {
            string strSQL;
            DataTable rsPart1 = new DataTable();
            DataTable rsAnnexureI = new DataTable();

            strSQL = "SELECT part1_tb3_xi_r, part1_tb3_xi_a FROM Part1 WHERE Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rspart1");
            rsPart1 = Ds.Tables[0];

            // ISNULL over a single-row aggregate gives 0 when the audit has no AnnexureI rows.
            strSQL = " SELECT ISNULL(SUM(DifferentialTax), 0) AS Amount FROM AnnexureI WHERE Auditid = " + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnexureI");
            rsAnnexureI = Ds.Tables[0];

            if (rsPart1.Rows.Count > 0)
            {
                if (rsAnnexureI.Rows.Count > 0)
                {
                    rsPart1.Rows[0]["part1_tb3_xi_a"] = Fun.setValue(rsAnnexureI.Rows[0]["Amount"].ToString());
                }

                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                SqlCommand svcmd = new SqlCommand("UPDATE Part1 SET part1_tb3_xi_a=@xi_a"
                                                + " where auditid =" + Convert.ToInt64(frmPart1.Audit13newid)
                                                , Con);
                // The parameter takes the raw sum from the aggregate row rather than the in-memory
                // xi_a set above, so the stored value is the database sum itself.
                svcmd.Parameters.AddWithValue("@xi_a", rsAnnexureI.Rows[0]["Amount"]);

                svcmd.ExecuteReader();
                Con.Close();
            }
        }

        /// <summary>
        /// Table 3 counterpart of updatePart1 for CST entries: syncs v_a with CST payments and vi_2
        /// with CSTRAO entries, adjusting vii and ix. Unlike table 2, vii and ix move the same way,
        /// down by the increase in each sum. Example: v_a old 80, new 100, with vii and ix both at
        /// 400, leaves each at 400 + 80 - 100 = 380.
        /// </summary>
        private void UpdatePart1table3CST()
        {
            string strSQL;
            DataTable rsPart1 = new DataTable();
            DataTable rsTax = new DataTable();
            DataTable RSRao = new DataTable();

            strSQL = "SELECT part1_tb3_v_a_r, part1_tb3_v_a_a,part1_tb3_vi_2_r,part1_tb3_vi_2_a,part1_tb3_vii_r, part1_tb3_vii_a,part1_tb3_ix_r, part1_tb3_ix_a " +
                     " FROM Part1 WHERE Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rspart1");
            rsPart1 = Ds.Tables[0];

            // This is the same aggregate as in updatePart1 but keeps only 'CST' payments. A row
            // with a NULL PaymentType matches neither this = nor the <> used there, so it counts
            // in neither table.
            strSQL = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePayment WHERE PaymentType = 'CST' AND Auditid = " + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsPayment");
            rsTax = Ds.Tables[0];

            // CSTRAO entries are summed here. As with PaymentType, a NULL EntryType is left out of
            // both this and the non-CST RAO sum.
            strSQL = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAO WHERE EntryType = 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsRAO");
            RSRao = Ds.Tables[0];

            if (rsPart1.Rows.Count > 0)
            {
                // Stores the current vii and ix back as text before either branch adjusts them.
                rsPart1.Rows[0]["part1_tb3_vii_r"] = rsPart1.Rows[0]["part1_tb3_vii_r"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_vii_r"].ToString();
                rsPart1.Rows[0]["part1_tb3_vii_a"] = rsPart1.Rows[0]["part1_tb3_vii_a"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_vii_a"].ToString();

                rsPart1.Rows[0]["part1_tb3_ix_r"] = rsPart1.Rows[0]["part1_tb3_ix_r"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_ix_r"].ToString();
                rsPart1.Rows[0]["part1_tb3_ix_a"] = rsPart1.Rows[0]["part1_tb3_ix_a"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_ix_a"].ToString();

                if (rsTax.Rows.Count > 0)
                {
                    rsPart1.Rows[0]["part1_tb3_v_a_r"] = rsPart1.Rows[0]["part1_tb3_v_a_r"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_v_a_r"].ToString();
                    rsPart1.Rows[0]["part1_tb3_v_a_a"] = rsPart1.Rows[0]["part1_tb3_v_a_a"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_v_a_a"].ToString();

                    // Back out the old v_a by adding it to vii and ix. The new total is subtracted
                    // further down.
                    rsPart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_a"].ToString());

                    rsPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_a"].ToString());

                    // v_a is overwritten only after its old value has been added back above. Both
                    // _r and _a get the same CST payment total.
                    rsPart1.Rows[0]["part1_tb3_v_a_r"] = rsTax.Rows[0]["TaxPaidAmount"].ToString() == null ? Convert.ToString(0) : rsTax.Rows[0]["TaxPaidAmount"].ToString();
                    rsPart1.Rows[0]["part1_tb3_v_a_a"] = rsTax.Rows[0]["TaxPaidAmount"].ToString() == null ? Convert.ToString(0) : rsTax.Rows[0]["TaxPaidAmount"].ToString();

                    rsPart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_a"].ToString());

                    rsPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_v_a_a"].ToString());
                }

                // The RAO step runs on totals already shifted by the payment step. vi_2 follows
                // the same add-old, replace, subtract-new order.
                if (RSRao.Rows.Count > 0)
                {
                    rsPart1.Rows[0]["part1_tb3_vi_2_r"] = rsPart1.Rows[0]["part1_tb3_vi_2_r"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_vi_2_r"].ToString();
                    rsPart1.Rows[0]["part1_tb3_vi_2_a"] = rsPart1.Rows[0]["part1_tb3_vi_2_a"].ToString() == null ? Convert.ToString(0) : rsPart1.Rows[0]["part1_tb3_vi_2_a"].ToString();

                    rsPart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_a"].ToString());

                    rsPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_r"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_a"].ToString()) + Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_a"].ToString());

                    rsPart1.Rows[0]["part1_tb3_vi_2_r"] = RSRao.Rows[0]["Amount"].ToString() == null ? Convert.ToString(0) : RSRao.Rows[0]["Amount"].ToString();
                    rsPart1.Rows[0]["part1_tb3_vi_2_a"] = RSRao.Rows[0]["Amount"].ToString() == null ? Convert.ToString(0) : RSRao.Rows[0]["Amount"].ToString();

                    // Example: vi_2 old 20, new 5, with vii 380, gives 380 + 20 - 5 = 395.
                    rsPart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_a"].ToString());

                    rsPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                    rsPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rsPart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rsPart1.Rows[0]["part1_tb3_vi_2_a"].ToString());
                }

                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // Builds an UPDATE covering all eight adjusted columns, including v_a and vi_2
                // even when their branch was skipped.
                strSQL = "";
                strSQL = "UPDATE Part1 SET ";
                strSQL = strSQL + " part1_tb3_vii_r=@vii_r";
                strSQL = strSQL + ",part1_tb3_vii_a=@vii_a";

                strSQL = strSQL + ",part1_tb3_ix_r=@ix_r";
                strSQL = strSQL + ",part1_tb3_ix_a=@ix_a";

                strSQL = strSQL + ",part1_tb3_v_a_r=@v_a_r";
                strSQL = strSQL + ",part1_tb3_v_a_a=@v_a_a";

                strSQL = strSQL + ",part1_tb3_vi_2_r=@vi_2_r";
                strSQL = strSQL + ",part1_tb3_vi_2_a= @vi_2_a";
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                strSQL = strSQL + " where auditid =" + Convert.ToInt64(frmPart1.Audit13newid);

                // Only the values are passed as parameters. The audit id is already part of the
                // text.
                SqlCommand svcmd = new SqlCommand(strSQL, Con);
                svcmd.Parameters.AddWithValue("@vii_r", rsPart1.Rows[0]["part1_tb3_vii_r"]);
                svcmd.Parameters.AddWithValue("@vii_a", rsPart1.Rows[0]["part1_tb3_vii_a"]);
                svcmd.Parameters.AddWithValue("@ix_r", rsPart1.Rows[0]["part1_tb3_ix_r"]);
                svcmd.Parameters.AddWithValue("@ix_a", rsPart1.Rows[0]["part1_tb3_ix_a"]);
                svcmd.Parameters.AddWithValue("@v_a_r", rsPart1.Rows[0]["part1_tb3_v_a_r"]);
                svcmd.Parameters.AddWithValue("@v_a_a", rsPart1.Rows[0]["part1_tb3_v_a_a"]);
                svcmd.Parameters.AddWithValue("@vi_2_r", rsPart1.Rows[0]["part1_tb3_vi_2_r"]);
                svcmd.Parameters.AddWithValue("@vi_2_a", rsPart1.Rows[0]["part1_tb3_vi_2_a"]);
                // Runs the UPDATE, then closes Con, which also ends the reader that ExecuteReader
                // returned.
                svcmd.ExecuteReader();
                Con.Close();
            }
        }
    }
}
