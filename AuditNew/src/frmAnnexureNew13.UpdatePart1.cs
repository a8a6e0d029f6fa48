/*
 * Recalculates figures in the part1new13 row of the current audit from totals in the payment, RAO
 * and annexure tables, then saves them back. Each method loads the row and one or more SUM queries
 * through the form's shared Da, Ds and Con fields, changes the row in memory, and runs a
 * parameterised UPDATE keyed on frmPart1New13.Audit13newid. Several columns are totals that
 * include a component column. For these, the method first reverses the old component, replaces it
 * with the fresh sum, and then applies the new value, so each total moves only by the change in
 * that component. updatePart1 excludes CST payments and CSTRAO entries, and UpdatePart1table3CST
 * counts only those, so no payment or RAO row is counted by both.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AuditNew.Interfaces;
namespace AuditNew
{
    public partial class frmAnnexureNew13 : System.Windows.Forms.Form  , Itest
    {
        /// <summary>
        /// Refreshes table 2 of part one from non-CST figures. The paid column vi_b_a becomes the
        /// non-CST payment total plus the non-CST RAO total, and the dependent columns vii, ix,
        /// xii_b and xiii are adjusted to match. Nothing is queried for update or written when the
        /// audit has no part1new13 row.
        /// </summary>
        private void updatePart1()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsPayment = new DataTable();
            var rsRAO = new DataTable();
            try
            {
                // Loads the component columns vi_b and vi_d3 together with the dependent totals
                // and vi_b_diff. The audit id goes through Convert.ToInt64 before it is
                // concatenated, so only a number enters the SQL text, and a value that cannot be
                // converted throws into the catch below.
                sqlStr = "SELECT part1_tb2_vi_b_r, part1_tb2_vi_b_a, part1_tb2_vi_d3_r, part1_tb2_vi_d3_a,"
                           + "part1_tb2_vii_r, part1_tb2_vii_a,"
                           + "part1_tb2_ix_r,"
                           + "part1_tb2_ix_a,"
                           + " part1_tb2_xii_b_r, part1_tb2_xii_b_a,"
                           + "part1_tb2_xiii_r, part1_tb2_xiii_a,"
                           + " part1_tb2_vi_b_diff FROM part1new13 WHERE Auditid ="+Convert.ToInt64(frmPart1New13.Audit13newid);
                // Da and Ds are form fields shared by every method here. Each query replaces both,
                // so each result table is taken out of Ds before the next query runs.
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                // rspart1 now refers to the filled table, and the empty DataTable created at the
                // top is no longer used.
                rspart1 = Ds.Tables["rspart1"];
                //''''''amended 10-feb-2016''''''''
                sqlStr = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  As TaxPaidAmount "
                         + " FROM AnnexurePaymentnew13 WHERE PaymentType <> 'CST'"
                         + " AND Auditid = " + Convert.ToInt64(frmPart1New13.Audit13newid);

                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");
                rsPayment = Ds.Tables["rsPayment"];
                // '--- For RAO
                sqlStr = " SELECT ISNULL(SUM(Amount),0) As Amount "
                         + " FROM AnnexureRAOnew13 "
                         + " WHERE EntryType <> 'CSTRAO'"
                         + " AND Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid);


              
                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];
                // Only the first row is used. The UPDATE filters on auditid alone, so if an audit
                // had more than one row, all of them would receive these values.
                if (rspart1.Rows.Count > 0)
                {
                    // An aggregate query without GROUP BY returns exactly one row. This branch
                    // therefore runs whenever the part1 row exists and the query succeeded.
                    if (rsPayment.Rows.Count > 0)
                    {
                        rspart1.Rows[0]["part1_tb2_vi_b_r"] = rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_b_a"] = rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_d3_r"] = rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_d3_a"] = rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString();
                        // Folds the old vi_d3 paid figure into vi_b_a, so the reversal below
                        // removes both components in one step. Example: vi_b_a 200 and vi_d3_a 50
                        // give 250.
                        rspart1.Rows[0]["part1_tb2_vi_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        // Reversal step: the old vi_b contribution is taken out of vii and added
                        // back to ix, xii_b and xiii. Example: with vii_a 1000 and the combined
                        // 250, vii_a becomes 750.
                        rspart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        // ix gets vi_b added back here and subtracted again once vi_b_a is
                        // replaced. As a result, ix_a ends up lowered by the rise in the paid
                        // figure, and xii_b_a and xiii_a follow the same pattern.
                        rspart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //' add Paid Amount or RAO -[Tax Recall Adjustment Order GR-3.8]
                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'difference between the Assessed amount and tax paid
                        rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());


                        // vi_b_a is replaced by the non-CST payment total. vi_b_r is never
                        // reassigned in this branch, so on the _r side each reversal and
                        // reapplication cancels, and only the _a totals move.
                        rspart1.Rows[0]["part1_tb2_vi_b_a"] = rsPayment.Rows[0]["TaxPaidAmount"].ToString() == null ? "0" : rsPayment.Rows[0]["TaxPaidAmount"].ToString();
                        // The RAO aggregate also always returns one row, so the RAO total is
                        // always added when this branch runs.
                        if (rsRAO.Rows.Count > 0)
                        {
                            // vi_b_a now holds paid plus RAO. Example: payment 300 and RAO 100
                            // give 400.
                            rspart1.Rows[0]["part1_tb2_vi_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                        }
                        // Difference between the new paid-plus-RAO figure and vi_b_r. It is
                        // negative when the paid figure is smaller. Example: 400 against vi_b_r
                        // 350 gives 50.
                        rspart1.Rows[0]["part1_tb2_vi_b_diff"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        // Reapplication step: vii_a rises by the new vi_b_a. Continuing the
                        // example, 750 + 400 = 1150, a net rise of 400 - 250 = 150 from where it
                        // started.
                        rspart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        // Subtracting the new value completes the swap for ix. Example: ix_a 1000
                        // becomes 1000 + 250 - 400 = 850, and xii_b and xiii below change the same
                        // way.
                        rspart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //' add Paid Amount or RAO -[Tax Recall Adjustment Order GR-3.8]
                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'difference between the Assessed amount and tax paid
                        rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                    }
                    // Runs independently of the payment branch. It clears the vi_d3 columns, since
                    // the RAO total is already counted inside vi_b_a.
                    if (rsRAO.Rows.Count > 0)
                    {
                        // With both vi_d3 values at zero, every add and subtract in this block
                        // uses 0. The totals therefore keep the values computed above, and only
                        // the vi_d3 columns change. The old d3 amount had already been reversed
                        // out through the combined vi_b_a.
                        rspart1.Rows[0]["part1_tb2_vi_d3_r"] = "0";
                        rspart1.Rows[0]["part1_tb2_vi_d3_a"] = "0";
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        //' add Paid Amount or RAO -[Tax Recall Adjustment Order GR-3.8]
                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        //'difference between the Assessed amount and tax paid
                        rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        rspart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());

                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        //' add Paid Amount or RAO -[Tax Recall Adjustment Order GR-3.8]
                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        //'difference between the Assessed amount and tax paid
                        rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                    }
                    // Con is shared by the whole form. It is opened only if closed and is closed
                    // again after the update.
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    // Writes back all thirteen loaded columns, including those whose net change is
                    // zero. AddWithValue infers each parameter's type from the object held in the
                    // DataRow.
                    SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET part1_tb2_vi_b_r=@part1_tb2_vi_b_r"
                                                    + ", part1_tb2_vi_b_a=@part1_tb2_vi_b_a"
                                                    + ",part1_tb2_vi_d3_r=@part1_tb2_vi_d3_r"
                                                    + ",part1_tb2_vi_d3_a=@part1_tb2_vi_d3_a"
                                                    + ",part1_tb2_ix_r=@part1_tb2_ix_r"
                                                    + ",part1_tb2_ix_a=@part1_tb2_ix_a"
                                                    + ",part1_tb2_xii_b_r=@part1_tb2_xii_b_r"
                                                    + ",part1_tb2_xii_b_a=@part1_tb2_xii_b_a"
                                                    + ", part1_tb2_xiii_r=@part1_tb2_xiii_r"
                                                    + ",part1_tb2_xiii_a= @part1_tb2_xiii_a"
                                                    + ",part1_tb2_vii_r=@part1_tb2_vii_r"
                                                    + ",part1_tb2_vii_a=@part1_tb2_vii_a"
                                                    + ",part1_tb2_vi_b_diff=@part1_tb2_vi_b_diff"
                                                    + " where auditid =@auditid", Con);
                    cmd.Parameters.AddWithValue("@part1_tb2_vi_b_r", rspart1.Rows[0]["part1_tb2_vi_b_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_vi_b_a", rspart1.Rows[0]["part1_tb2_vi_b_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_vi_d3_r", rspart1.Rows[0]["part1_tb2_vi_d3_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_vi_d3_a", rspart1.Rows[0]["part1_tb2_vi_d3_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_ix_r", rspart1.Rows[0]["part1_tb2_ix_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_ix_a", rspart1.Rows[0]["part1_tb2_ix_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_xii_b_r", rspart1.Rows[0]["part1_tb2_xii_b_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_xii_b_a", rspart1.Rows[0]["part1_tb2_xii_b_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_xiii_r", rspart1.Rows[0]["part1_tb2_xiii_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_xiii_a", rspart1.Rows[0]["part1_tb2_xiii_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_vii_r", rspart1.Rows[0]["part1_tb2_vii_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_vii_a", rspart1.Rows[0]["part1_tb2_vii_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb2_vi_b_diff", rspart1.Rows[0]["part1_tb2_vi_b_diff"]);
                    // Uses the same Int64 audit id as the SELECTs, so the row that was read is the
                    // row that gets written.
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                    // The UPDATE runs through ExecuteReader and no result is read from it. Closing
                    // Con next leaves the connection closed for the next method.
                    cmd.ExecuteReader();
                    Con.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or a failed conversion, is passed to
                // Fun.RaiseError with the method and form names. Nothing in this method rethrows,
                // and the steps after the failing one are skipped.
                Fun.RaiseError(ex, "updatePart1", "frmAnnexureNew13");
            }
            finally
            {
            }

        }
        /// <summary>
        /// Sets part1_tb2_xiv_a to the TaxAmountCo8 total from AnnexureHnew13 for the audit and
        /// saves only that column. xiv_r is loaded but neither changed nor written.
        /// </summary>
        private void updatePart1Tbl2xiv()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsAnnexureH = new DataTable();
            try
            {
                sqlStr = "SELECT part1_tb2_xiv_r, part1_tb2_xiv_a FROM part1new13 WHERE Auditid ="
                    + Convert.ToInt64(frmPart1New13.Audit13newid);
                // Da and Ds are replaced here exactly as in updatePart1.
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                // ISNULL makes an audit with no AnnexureHnew13 rows yield 0. In that case xiv_a is
                // reset to 0 rather than kept.
                sqlStr = " SELECT ISNULL(SUM(TaxAmountCo8), 0) AS Amount "
                         + " FROM AnnexureHnew13 WHERE Auditid = "
                         + Convert.ToInt64(frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsAnnexureH");
                rsAnnexureH = Ds.Tables["rsAnnexureH"];
                if (rspart1.Rows.Count > 0)
                {
                    // The aggregate always returns one row, so the sum always overwrites the
                    // loaded value.
                    if (rsAnnexureH.Rows.Count > 0)
                    {
                        // A plain replacement: no reversal is needed, because in this method xiv_a
                        // feeds no other column.
                        rspart1.Rows[0]["part1_tb2_xiv_a"] = Fun.setValue(rsAnnexureH.Rows[0]["Amount"].ToString());
                    }
                    // Opens the shared connection only if it is closed, matching the other
                    // methods.
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET part1_tb2_xiv_a=@part1_tb2_xiv_a"
                                                    + " where auditid =@auditid", Con);
                    // The value passed is the one just set in rspart1, so the saved figure is the
                    // Fun.setValue result.
                    cmd.Parameters.AddWithValue("@part1_tb2_xiv_a", rspart1.Rows[0]["part1_tb2_xiv_a"]);
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                    // Runs the single-column UPDATE. The following Close leaves Con closed as the
                    // other methods expect.
                    cmd.ExecuteReader();
                    Con.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures are reported through Fun.RaiseError under this method's name and are
                // not rethrown.
                Fun.RaiseError(ex, "updatePart1Tbl2xiv", "frmAnnexureNew13");
            }
            finally
            {
            }

        }
        /// <summary>
        /// Sets part1_tb3_xi_a from the DifferentialTax total in AnnexureInew13 for the audit. xi_r
        /// is loaded but left as it is.
        /// </summary>
        private void updatePart1Tbl3xi()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsAnnexureI = new DataTable();
            try
            {
                sqlStr = "SELECT part1_tb3_xi_r, part1_tb3_xi_a FROM part1new13 WHERE Auditid ="
                    + Convert.ToInt64(frmPart1New13.Audit13newid);

                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                // ' Modified on 02-02-2016 Use DifferentialTax
                sqlStr = " SELECT ISNULL(SUM(DifferentialTax), 0) AS Amount "
                         + " FROM AnnexureInew13 WHERE Auditid = "
                         + Convert.ToInt64(frmPart1New13.Audit13newid);
                // ISNULL makes an audit with no AnnexureInew13 rows give 0.
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsAnnexureI");
                rsAnnexureI = Ds.Tables["rsAnnexureI"];
                if (rspart1.Rows.Count > 0)
                {
                    if (rsAnnexureI.Rows.Count > 0)
                    {
                        // The aggregate row always exists, so this assignment always runs. The
                        // write below, however, does not read this column.
                        rspart1.Rows[0]["part1_tb3_xi_a"] = Fun.setValue(rsAnnexureI.Rows[0]["Amount"].ToString());
                    }
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET part1_tb3_xi_a=@part1_tb3_xi_a" +
                                                    " where auditid =@auditid", Con);
                    // The parameter takes the raw Amount straight from the aggregate row, not the
                    // value converted into rspart1 above. The saved figure therefore skips
                    // Fun.setValue.
                    cmd.Parameters.AddWithValue("@part1_tb3_xi_a", rsAnnexureI.Rows[0]["Amount"]);
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                    // Runs the UPDATE and then closes the shared connection.
                    cmd.ExecuteReader();
                    Con.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported under this method's name and are not rethrown.
                Fun.RaiseError(ex, "updatePart1Tbl3xi", "frmAnnexureNew13");
            }
            finally
            {
            }

        }
        /// <summary>
        /// CST counterpart of updatePart1 for table 3. Both v_a columns are set to the CST payment
        /// total and both vi_2 columns to the CSTRAO total, with vii and ix adjusted for each
        /// change. Unlike table 2, the _r and _a sides are both replaced, so both sides of vii and
        /// ix can move.
        /// </summary>
        private void UpdatePart1table3CST()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsPayment = new DataTable();
            var rsRAO = new DataTable();
            try
            {
                // Loads the two component pairs, v_a and vi_2, and the two totals they feed, vii
                // and ix.
                sqlStr = "SELECT part1_tb3_v_a_r, part1_tb3_v_a_a,part1_tb3_vi_2_r,part1_tb3_vi_2_a,"
                           + "part1_tb3_vii_r, part1_tb3_vii_a,part1_tb3_ix_r, part1_tb3_ix_a "
                           + " FROM part1new13 WHERE Auditid ="
                           + Convert.ToInt64(frmPart1New13.Audit13newid);

                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                // Counts only payments typed CST, the complement of the filter in updatePart1.
                // Rows with a NULL PaymentType are counted by neither method.
                sqlStr = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  As TaxPaidAmount "
                         + " FROM AnnexurePaymentnew13 WHERE PaymentType = 'CST'"
                         + " AND Auditid = "
                         + Convert.ToInt64(frmPart1New13.Audit13newid);


              
                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");
                rsPayment = Ds.Tables["rsPayment"];
                // '--- For RAO
                sqlStr = " SELECT ISNULL(SUM(Amount),0) As Amount "
                         + " FROM AnnexureRAOnew13 "
                         + " WHERE EntryType = 'CSTRAO'"
                         + " AND Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid);

               
                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];
                // Only the first row is used, and the UPDATE applies to every row with this
                // auditid.
                if (rspart1.Rows.Count > 0)
                {
                    rspart1.Rows[0]["part1_tb3_vii_r"] = rspart1.Rows[0]["part1_tb3_vii_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_vii_r"].ToString();
                    rspart1.Rows[0]["part1_tb3_vii_a"] = rspart1.Rows[0]["part1_tb3_vii_a"].ToString()==null?"0":rspart1.Rows[0]["part1_tb3_vii_a"].ToString();
                    rspart1.Rows[0]["part1_tb3_ix_r"] = rspart1.Rows[0]["part1_tb3_ix_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_ix_r"].ToString();
                    rspart1.Rows[0]["part1_tb3_ix_a"] = rspart1.Rows[0]["part1_tb3_ix_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_ix_a"].ToString();
                    // The signs here run opposite to table 2. The old v_a is first added to vii
                    // and ix, then the new payment total is subtracted, so both totals fall by the
                    // rise in payments. Example: vii_a 1000, old v_a_a 200 and a new total of 350
                    // give 1000 + 200 - 350 = 850.
                    if (rsPayment.Rows.Count > 0)
                    {
                        rspart1.Rows[0]["part1_tb3_v_a_r"] = rspart1.Rows[0]["part1_tb3_v_a_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_v_a_r"].ToString();
                        rspart1.Rows[0]["part1_tb3_v_a_a"] = rspart1.Rows[0]["part1_tb3_v_a_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_v_a_a"].ToString();
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_a"].ToString());


                        // The _r and _a sides both receive the same CST payment total.
                        rspart1.Rows[0]["part1_tb3_v_a_r"] = rsPayment.Rows[0]["TaxPaidAmount"].ToString() == null ? "0" : rsPayment.Rows[0]["TaxPaidAmount"].ToString();
                        rspart1.Rows[0]["part1_tb3_v_a_a"] = rsPayment.Rows[0]["TaxPaidAmount"].ToString() == null ? "0" : rsPayment.Rows[0]["TaxPaidAmount"].ToString();
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_a"].ToString());
                    }
                    // The same add-back-then-subtract swap for vi_2 using the CSTRAO total. It
                    // runs after the payment step, so vii and ix carry both adjustments. Example
                    // continuing from 850: old vi_2_a 40 and an RAO total of 100 give 850 + 40 -
                    // 100 = 790.
                    if (rsRAO.Rows.Count > 0)
                    {


                        rspart1.Rows[0]["part1_tb3_vi_2_r"] = rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString();
                        rspart1.Rows[0]["part1_tb3_vi_2_a"] = rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString();

                        ////'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString());

                        // The _r and _a sides both receive the same CSTRAO total.
                        rspart1.Rows[0]["part1_tb3_vi_2_r"] = rsRAO.Rows[0]["Amount"].ToString() == null ? "0" :rsRAO.Rows[0]["Amount"].ToString();
                        rspart1.Rows[0]["part1_tb3_vi_2_a"] = rsRAO.Rows[0]["Amount"].ToString() == null ? "0" : rsRAO.Rows[0]["Amount"].ToString();
                        rspart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString());
                    }
                    // Con is opened here if closed and is checked again before the WHERE clause is
                    // added. The second check finds it already open.
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    sqlStr = "";
                    // Builds the UPDATE for the eight changed columns. Because both aggregate
                    // branches always run, each of these columns holds a freshly computed value.
                    sqlStr = "UPDATE part1new13 SET ";
                    sqlStr = sqlStr + " part1_tb3_vii_r=@part1_tb3_vii_r";
                    sqlStr = sqlStr + ",part1_tb3_vii_a=@part1_tb3_vii_a";
                    sqlStr = sqlStr + ",part1_tb3_ix_r=@part1_tb3_ix_r";
                    sqlStr = sqlStr + ",part1_tb3_ix_a=@part1_tb3_ix_a";
                    sqlStr = sqlStr + ",part1_tb3_v_a_r=@part1_tb3_v_a_r";
                    sqlStr = sqlStr + ",part1_tb3_v_a_a=@part1_tb3_v_a_a";
                    sqlStr = sqlStr + ",part1_tb3_vi_2_r=@part1_tb3_vi_2_r";
                    sqlStr = sqlStr + ",part1_tb3_vi_2_a= @part1_tb3_vi_2_a";
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    sqlStr = sqlStr + " where auditid =@auditid";

                    // The command uses the shared connection opened above.
                    SqlCommand cmd = new SqlCommand(sqlStr, Con);
                    cmd.Parameters.AddWithValue("@part1_tb3_vii_r", rspart1.Rows[0]["part1_tb3_vii_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_vii_a", rspart1.Rows[0]["part1_tb3_vii_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_ix_r", rspart1.Rows[0]["part1_tb3_ix_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_ix_a", rspart1.Rows[0]["part1_tb3_ix_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_v_a_r", rspart1.Rows[0]["part1_tb3_v_a_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_v_a_a", rspart1.Rows[0]["part1_tb3_v_a_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_vi_2_r", rspart1.Rows[0]["part1_tb3_vi_2_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_vi_2_a", rspart1.Rows[0]["part1_tb3_vi_2_a"]);
                    // The same Int64 audit id as the SELECTs ties the write to the row that was
                    // read.
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                    // Runs the UPDATE without reading a result. The following Close leaves Con
                    // closed for the next caller.
                    cmd.ExecuteReader();
                    Con.Close();

                }
            }
            catch (Exception ex)
            {
                // Errors are reported under this method's name and are not rethrown. The row stays
                // unchanged if the failure came before the UPDATE.
                Fun.RaiseError(ex, "UpdatePart1table3CST", "frmAnnexureNew13");
            }
            finally
            {
            }

        }
    }
}
