/*
 * Recomputes summary and schedule figures for the current audit, frmPart1New.Audit13newid, from
 * the annexure tables. Each method reads its target row from part1new13, scheduleInew13 or
 * scheduleIInew, and sums the matching annexure (TDS, payments, RAO, H or I) with an aggregate
 * query. It then adjusts the row in memory and writes it back with a parameterized UPDATE. For
 * Part 1 totals, the stored value of a component is first backed out of the totals it feeds, then
 * replaced by the fresh sum and applied again, so each total moves only by that component's
 * change. All methods share the form's Con, Da and Ds. Con is opened before each UPDATE and closed
 * after it, and any failure goes to Fun.RaiseError.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AuditNew.Interfaces;

namespace AuditNew
{
    /// <summary>
    /// What a save of the annexures carries into Part 1 and the schedules, as in frmAnnexureNew13.UpdateSchedules.cs/.UpdatePart1.cs.
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Recalculates the main summary from the TDS annexure, then copies the payment and RAO
        /// annexure totals into schedule I. Everything is keyed by frmPart1New.Audit13newid, and
        /// only row 0 of each result is used.
        /// </summary>
        void updateSchedule1()
      {
          string Strsql;
          // Each of these locals is replaced by the table Da.Fill puts into a new Ds, so the empty
          // DataTables created here are overwritten before use.
          DataTable rsSchedule = new DataTable();
          DataTable rsPayment = new DataTable();
          DataTable rsRAO = new DataTable();
          DataTable rspart1 = new DataTable();
          DataTable rsTDS = new DataTable();
          
            try
            {
                // Fetches the TDS component vi_c and the four totals it feeds (vii, ix, xii_b and
                // xiii), each in its _r and _a variant.
                string Strsql1 = "SELECT part1_tb2_vi_c_r, part1_tb2_vi_c_a,part1_tb2_vii_r, part1_tb2_vii_a,part1_tb2_ix_r,part1_tb2_ix_a,";
                Strsql1 += " part1_tb2_xii_b_r, part1_tb2_xii_b_a,part1_tb2_xiii_r, part1_tb2_xiii_a";
                Strsql1 += " FROM part1new13 WHERE Auditid =" +Convert.ToInt64(frmPart1New.Audit13newid)+ "";
                
                // A new DataSet for every query gives each result its own table. The shared Ds
                // field is left holding only the last one.
                Ds = new DataSet();
                Da = new SqlDataAdapter(Strsql1, this.Con);
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];

                // A SUM without GROUP BY returns exactly one row. Its value is NULL when the audit
                // has no TDS rows.
                Strsql = "SELECT  sum(TDSAmount) AS TDSAmount From AnnexureTDSnew WHERE Auditid =" +Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Ds = new DataSet();
                Da = new SqlDataAdapter(Strsql, this.Con);
                Da.Fill(Ds, "rsTDS");
                rsTDS = Ds.Tables["rsTDS"];

                // Without an existing part1new13 row for the audit, the TDS step and its UPDATE
                // are skipped entirely.
                if (rspart1.Rows.Count > 0)
                {
                    rspart1.Rows[0]["part1_tb2_vii_r"] = rspart1.Rows[0]["part1_tb2_vii_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vii_r"].ToString();
                    rspart1.Rows[0]["part1_tb2_vii_a"] = rspart1.Rows[0]["part1_tb2_vii_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vii_a"].ToString();
                    rspart1.Rows[0]["part1_tb2_ix_r"] = rspart1.Rows[0]["part1_tb2_ix_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_ix_r"].ToString();
                    rspart1.Rows[0]["part1_tb2_ix_a"] = rspart1.Rows[0]["part1_tb2_ix_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_ix_a"].ToString();
                    rspart1.Rows[0]["part1_tb2_xii_b_r"] = rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString();
                    rspart1.Rows[0]["part1_tb2_xii_b_a"] = rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString();
                    rspart1.Rows[0]["part1_tb2_xiii_r"] = rspart1.Rows[0]["part1_tb2_xiii_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_xiii_r"].ToString();
                    rspart1.Rows[0]["part1_tb2_xiii_a"] = rspart1.Rows[0]["part1_tb2_xiii_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_xiii_a"].ToString();

                    // An aggregate query always returns one row, so this block runs whenever the
                    // part1 row exists.
                    if(rsTDS.Rows.Count>0)
                    {
                        rspart1.Rows[0]["part1_tb2_vi_c_r"] = rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_c_a"] = rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString();
							
                        // Backs the stored vi_c out of the totals, in reverse of how it was
                        // applied: it is taken away from vii and added back to ix, xii_b and xiii.
                        rspart1.Rows[0]["part1_tb2_vii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_vii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        rspart1.Rows[0]["part1_tb2_ix_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_ix_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();


                        rspart1.Rows[0]["part1_tb2_xiii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();


                        // The new TDS sum replaces vi_c in both the _r and _a columns.
                        rspart1.Rows[0]["part1_tb2_vi_c_r"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());
                        rspart1.Rows[0]["part1_tb2_vi_c_a"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());

                        // Re-applies vi_c with its new value, so each total shifts only by new
                        // minus old. Example: old vi_c_r 100, TDS now 150, vii_r 500, ix_r 300.
                        // Then vii_r goes 500 to 400 to 550, and ix_r goes 300 to 400 to 250.
                        rspart1.Rows[0]["part1_tb2_vii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_vii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        // ix, xii_b and xiii move opposite to vii, each lowered by the new vi_c
                        // after being raised by the old one.
                        rspart1.Rows[0]["part1_tb2_ix_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_ix_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();


                        rspart1.Rows[0]["part1_tb2_xiii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();
                    }

                    // Da.Fill works with a closed connection, but SqlCommand needs an open one.
                    // Con is opened here and closed right after the UPDATE.
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    // All ten fetched columns are written back, including the totals, even when
                    // the TDS block did not change them. The audit id goes into the text as a
                    // number from Convert.ToInt64, and the values go as parameters.
                    SqlCommand Sqlcmsta1 = new SqlCommand("UPDATE part1new13 SET part1_tb2_vii_r=@vii_r, part1_tb2_vii_a=@vii_a," +
                                                                 "part1_tb2_ix_r=@ix_r,part1_tb2_ix_a=@ix_a,part1_tb2_xii_b_r=@xii_b_r,part1_tb2_xii_b_a=@xii_b_a," +
                                                                 "part1_tb2_xiii_r=@xiii_r,part1_tb2_xiii_a=@xiii_a,part1_tb2_vi_c_r=@vi_c_r,part1_tb2_vi_c_a=@vi_c_a where auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "", this.Con);
                    Sqlcmsta1.Parameters.AddWithValue("@vii_r", rspart1.Rows[0]["part1_tb2_vii_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@vii_a", rspart1.Rows[0]["part1_tb2_vii_a"]);
                    Sqlcmsta1.Parameters.AddWithValue("@ix_r", rspart1.Rows[0]["part1_tb2_ix_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@ix_a", rspart1.Rows[0]["part1_tb2_ix_a"]);
                    Sqlcmsta1.Parameters.AddWithValue("@xii_b_r", rspart1.Rows[0]["part1_tb2_xii_b_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@xii_b_a", rspart1.Rows[0]["part1_tb2_xii_b_a"]);
                    Sqlcmsta1.Parameters.AddWithValue("@xiii_r", rspart1.Rows[0]["part1_tb2_xiii_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@xiii_a", rspart1.Rows[0]["part1_tb2_xiii_a"]);
                    Sqlcmsta1.Parameters.AddWithValue("@vi_c_r", rspart1.Rows[0]["part1_tb2_vi_c_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@vi_c_a", rspart1.Rows[0]["part1_tb2_vi_c_a"]);
                    // ExecuteReader runs the UPDATE. The reader it returns is not read.
                    Sqlcmsta1.ExecuteReader();

                    Con.Close();
                }

                // Leaves Con closed before the schedule queries, whether or not the part1 branch
                // ran.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
  

                    Strsql = " SELECT sch1_6a_b_r, sch1_6a_b_a, sch1_6a_e_r,sch1_6a_e_a FROM scheduleInew13 where auditid =" +Convert.ToInt64(frmPart1New.Audit13newid) + "";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(Strsql, this.Con);
                    Da.Fill(Ds, "rsSchedule");
                    rsSchedule = Ds.Tables["rsSchedule"];

                    // Sums tax plus interest over non-CST payments. This SUM has no ISNULL, so it
                    // is NULL when nothing matches, which the IsNullOrEmpty test below catches.
                    Strsql = " SELECT SUM (TaxPaidAmount + InterestPaid )AS TaxPaidAmount FROM AnnexurePaymentnew WHERE PaymentType <> 'CST' AND Auditid = " +Convert.ToInt64(frmPart1New.Audit13newid) + "";
                    Da = new SqlDataAdapter(Strsql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsPayment");
                    rsPayment = Ds.Tables["rsPayment"];

                    // Sums non-CST RAO entries. ISNULL turns "no rows" into 0, so this always
                    // yields one numeric row.
                    Strsql = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew WHERE EntryType <> 'CSTRAO' AND Auditid =" +Convert.ToInt64(frmPart1New.Audit13newid) + "";
                    Da = new SqlDataAdapter(Strsql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsRAO");
                    rsRAO = Ds.Tables["rsRAO"];

                    if (rsSchedule.Rows.Count > 0)
                    {
                        if (rsPayment.Rows.Count > 0)
                        {
                            // A NULL payment sum reads back as an empty string. In that case the
                            // 6a b columns keep their stored values rather than being set.
                            if (!String.IsNullOrEmpty(rsPayment.Rows[0]["TaxPaidAmount"].ToString()))
                            {
                                // The same payment total goes into both the _r and _a column.
                                rsSchedule.Rows[0]["sch1_6a_b_r"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                                rsSchedule.Rows[0]["sch1_6a_b_a"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                            }
                        }
                        if (rsRAO.Rows.Count > 0)
                        {
                            // The RAO total goes into both 6a e columns. With no matching RAO rows
                            // this is the ISNULL zero, so a stored value is overwritten with 0.
                            rsSchedule.Rows[0]["sch1_6a_e_r"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                            rsSchedule.Rows[0]["sch1_6a_e_a"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                        }

                        if (Con.State == ConnectionState.Closed)
                            Con.Open();
                        // Writes all four schedule columns back, whether or not a payment total
                        // was found.
                        SqlCommand Sqlcmsta = new SqlCommand("UPDATE scheduleInew13 SET sch1_6a_b_r=@b_r, sch1_6a_b_a=@b_a,sch1_6a_e_r=@e_r,sch1_6a_e_a=@e_a where auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "", Con);
                        Sqlcmsta.Parameters.AddWithValue("@b_r", rsSchedule.Rows[0]["sch1_6a_b_r"]);
                        Sqlcmsta.Parameters.AddWithValue("@b_a", rsSchedule.Rows[0]["sch1_6a_b_a"]);
                        Sqlcmsta.Parameters.AddWithValue("@e_r", rsSchedule.Rows[0]["sch1_6a_e_r"]);
                        Sqlcmsta.Parameters.AddWithValue("@e_a", rsSchedule.Rows[0]["sch1_6a_e_a"]);
                        Sqlcmsta.ExecuteReader();
                        Con.Close();
                    }			
																										
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "updateSchedule1", "frmAnnexureNew");
            }
            finally
            {

            }

        }

        /// <summary>
        /// Schedule II counterpart of the schedule step in updateSchedule1. It copies the non-CST
        /// payment total (tax plus interest) into sch2_13a_b and the non-CST RAO total into
        /// sch2_13a_e, both _r and _a, for the current audit. Only row 0 of scheduleIInew is used,
        /// and nothing is written if the audit has no such row. It neither reads nor changes
        /// part1new13.
        /// </summary>
        void updateSchedule2()
        {
            string Strsql;
            DataTable rsSchedule1 = new DataTable();
            DataTable rsPayment = new DataTable();
            DataTable rsRAO = new DataTable();
            DataTable rspart1 = new DataTable();
            DataTable rsTDS = new DataTable();

           

            try
            {

                Strsql = " SELECT sch2_13a_b_r,0, sch2_13a_b_a, sch2_13a_e_r, sch2_13a_e_a FROM scheduleIInew where auditid =" +Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new SqlDataAdapter(Strsql, this.Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsSchedule1");
                rsSchedule1 = Ds.Tables["rsSchedule1"];

                // The same non-CST payment sum as for schedule I. It may be NULL when no payments
                // match.
                Strsql = " SELECT SUM (TaxPaidAmount + InterestPaid) AS TaxPaidAmount FROM AnnexurePaymentnew WHERE PaymentType <> 'CST' AND Auditid = " +Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new SqlDataAdapter(Strsql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");
                rsPayment = Ds.Tables["rsPayment"];

                Strsql = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew WHERE EntryType <> 'CSTRAO' AND Auditid =" +Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new SqlDataAdapter(Strsql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];

                if (rsSchedule1.Rows.Count > 0)
                {
                    if (rsPayment.Rows.Count > 0)
                    {
                        // Empty means the SUM was NULL, and then the 13a b values stay as stored.
                        if (!String.IsNullOrEmpty(rsPayment.Rows[0]["TaxPaidAmount"].ToString()))
                        {
                            rsSchedule1.Rows[0]["sch2_13a_b_r"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                            rsSchedule1.Rows[0]["sch2_13a_b_a"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                        }
                    }
                    // Always one row from the ISNULL aggregate, so 13a e is always overwritten,
                    // with 0 when no RAO rows exist.
                    if (rsRAO.Rows.Count > 0)
                    {
                        rsSchedule1.Rows[0]["sch2_13a_e_r"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                        rsSchedule1.Rows[0]["sch2_13a_e_a"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                    }

                    // Opened for the SqlCommand and closed once the UPDATE has run.
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    SqlCommand Sqlcmsta1 = new SqlCommand("UPDATE scheduleIInew SET sch2_13a_b_r=@b_r, sch2_13a_b_a=@b_a,sch2_13a_e_r=@e_r,sch2_13a_e_a=@e_a where auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "", Con);
                    Sqlcmsta1.Parameters.AddWithValue("@b_r", rsSchedule1.Rows[0]["sch2_13a_b_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@b_a", rsSchedule1.Rows[0]["sch2_13a_b_a"]);
                    Sqlcmsta1.Parameters.AddWithValue("@e_r", rsSchedule1.Rows[0]["sch2_13a_e_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@e_a", rsSchedule1.Rows[0]["sch2_13a_e_a"]);
                    Sqlcmsta1.ExecuteReader();
                    Con.Close();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "updateSchedule2", "frmAnnexureNew");
            }
            finally
            {

            }

        }
        /// <summary>
        /// Moves Part 1 table 2's paid amount vi_b and the RAO column vi_d3 through the totals vii,
        /// ix, xii_b and xiii. First the stored vi_b_a plus vi_d3_a is backed out of the _a totals.
        /// Then vi_b_a becomes non-CST payments plus non-CST RAO, vi_b_diff is set to vi_b_a minus
        /// vi_b_r, and vi_b is applied again. vi_b_r is never replaced, so each _r total has the
        /// same value subtracted and added back.
        /// </summary>
        private void updatePart1()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsPayment = new DataTable();
            var rsRAO = new DataTable();
            try
            {
                // vi_b and vi_d3 are the components, and vii, ix, xii_b and xiii are the totals
                // they feed. vi_b_diff records the gap between the two vi_b columns.
                sqlStr = "SELECT part1_tb2_vi_b_r, part1_tb2_vi_b_a, part1_tb2_vi_d3_r, part1_tb2_vi_d3_a,"
                           + "part1_tb2_vii_r, part1_tb2_vii_a,"
                           + "part1_tb2_ix_r,"
                           + "part1_tb2_ix_a,"
                           + " part1_tb2_xii_b_r, part1_tb2_xii_b_a,"
                           + "part1_tb2_xiii_r, part1_tb2_xiii_a,"
                           + " part1_tb2_vi_b_diff FROM part1new13 WHERE Auditid ="+Convert.ToInt64(frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                //''''''amended 10-feb-2016''''''''
                sqlStr = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  As TaxPaidAmount "
                         + " FROM AnnexurePaymentnew WHERE PaymentType <> 'CST'"
                         + " AND Auditid = " + Convert.ToInt64(frmPart1New.Audit13newid);

                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");
                rsPayment = Ds.Tables["rsPayment"];
                // '--- For RAO
                sqlStr = " SELECT ISNULL(SUM(Amount),0) As Amount "
                         + " FROM AnnexureRAOnew "
                         + " WHERE EntryType <> 'CSTRAO'"
                         + " AND Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid);


              
                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];
                // The whole recalculation and its UPDATE depend on the audit having a part1new13
                // row.
                if (rspart1.Rows.Count > 0)
                {
                    // An aggregate always returns one row, so this block runs on every call that
                    // reaches it.
                    if (rsPayment.Rows.Count > 0)
                    {
                        rspart1.Rows[0]["part1_tb2_vi_b_r"] = rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_b_a"] = rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_d3_r"] = rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_d3_r"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_d3_a"] = rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString();
                        // vi_d3_a is folded into vi_b_a first, so the backing out below removes
                        // both old amounts from the _a totals at once. vi_d3_r is not folded into
                        // vi_b_r.
                        rspart1.Rows[0]["part1_tb2_vi_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_d3_a"].ToString());
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //' add Paid Amount or RAO -[Tax Recall Adjustment Order GR-3.8]
                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'difference between the Assessed amount and tax paid
                        rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());


                        // vi_b_a now becomes the payment total, with the RAO total added on top.
                        // vi_b_r keeps its stored value.
                        rspart1.Rows[0]["part1_tb2_vi_b_a"] = rsPayment.Rows[0]["TaxPaidAmount"].ToString() == null ? "0" : rsPayment.Rows[0]["TaxPaidAmount"].ToString();
                        if (rsRAO.Rows.Count > 0)
                        {
                            rspart1.Rows[0]["part1_tb2_vi_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                        }
                        // Example: vi_b_r 1000, payments 900 and RAO 150 give vi_b_a 1050 and
                        // vi_b_diff 50.
                        rspart1.Rows[0]["part1_tb2_vi_b_diff"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        // Applies the new vi_b_a. Example: old vi_b_a 800, vi_d3_a 200, vii_a
                        // 5000, ix_a 700, new vi_b_a 1050. Then vii_a goes 5000 to 4000 to 5050,
                        // and ix_a goes 700 to 1700 to 650.
                        rspart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //' add Paid Amount or RAO -[Tax Recall Adjustment Order GR-3.8]
                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                        //'difference between the Assessed amount and tax paid
                        rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_r"].ToString());
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_b_a"].ToString());
                    }
                    // vi_d3 is set to zero in both columns, because its old amount was backed out
                    // with vi_b_a and the RAO total now sits inside vi_b_a.
                    if (rsRAO.Rows.Count > 0)
                    {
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
                    // Opened for the SqlCommand and closed after the UPDATE.
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    // Writes back all thirteen fetched columns. Here the audit id is passed as a
                    // parameter rather than put into the text.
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
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    cmd.ExecuteReader();
                    Con.Close();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "updatePart1", "frmAnnexureNew");
            }
            finally
            {
            }

        }
        /// <summary>
        /// Sets part1_tb2_xiv_a to the total of TaxAmountCo8 in AnnexureHnew for the audit. The
        /// _r column is read but never changed.
        /// </summary>
        private void updatePart1Tbl2xiv()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsAnnexureH = new DataTable();
            try
            {
                // Both xiv columns are fetched, so row 0 has a place to hold the new _a value
                // before it is sent.
                sqlStr = "SELECT part1_tb2_xiv_r, part1_tb2_xiv_a FROM part1new13 WHERE Auditid ="
                    + Convert.ToInt64(frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                // ISNULL makes the sum 0 when the audit has no annexure H rows, so xiv_a is then
                // reset to 0.
                sqlStr = " SELECT ISNULL(SUM(TaxAmountCo8), 0) AS Amount "
                         + " FROM AnnexureHnew WHERE Auditid = "
                         + Convert.ToInt64(frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsAnnexureH");
                rsAnnexureH = Ds.Tables["rsAnnexureH"];
                // Nothing is written unless the audit already has a part1new13 row.
                if (rspart1.Rows.Count > 0)
                {
                    if (rsAnnexureH.Rows.Count > 0)
                    {
                        rspart1.Rows[0]["part1_tb2_xiv_a"] = Fun.setValue(rsAnnexureH.Rows[0]["Amount"].ToString());
                    }
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    // Only part1_tb2_xiv_a is updated. The value comes from row 0 after the
                    // assignment above.
                    SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET part1_tb2_xiv_a=@part1_tb2_xiv_a"
                                                    + " where auditid =@auditid", Con);
                    cmd.Parameters.AddWithValue("@part1_tb2_xiv_a", rspart1.Rows[0]["part1_tb2_xiv_a"]);
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    cmd.ExecuteReader();
                    Con.Close();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "updatePart1Tbl2xiv", "frmAnnexureNew");
            }
            finally
            {
            }

        }
        /// <summary>
        /// Sets part1_tb3_xi_a to the DifferentialTax total of AnnexureInew. The value sent to
        /// the database is the raw summed Amount from the annexure query, not the converted copy
        /// held in rspart1.
        /// </summary>
        private void updatePart1Tbl3xi()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsAnnexureI = new DataTable();
            try
            {
                sqlStr = "SELECT part1_tb3_xi_r, part1_tb3_xi_a FROM part1new13 WHERE Auditid ="
                    + Convert.ToInt64(frmPart1New.Audit13newid);

                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                // ' Modified on 02-02-2016 Use DifferentialTax
                sqlStr = " SELECT ISNULL(SUM(DifferentialTax), 0) AS Amount "
                         + " FROM AnnexureInew WHERE Auditid = "
                         + Convert.ToInt64(frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsAnnexureI");
                rsAnnexureI = Ds.Tables["rsAnnexureI"];
                // Nothing is written unless the audit already has a part1new13 row.
                if (rspart1.Rows.Count > 0)
                {
                    if (rsAnnexureI.Rows.Count > 0)
                    {
                        rspart1.Rows[0]["part1_tb3_xi_a"] = Fun.setValue(rsAnnexureI.Rows[0]["Amount"].ToString());
                    }
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET part1_tb3_xi_a=@part1_tb3_xi_a" +
                                                    " where auditid =@auditid", Con);
                    cmd.Parameters.AddWithValue("@part1_tb3_xi_a", rsAnnexureI.Rows[0]["Amount"]);
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    cmd.ExecuteReader();
                    Con.Close();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "updatePart1Tbl3xi", "frmAnnexureNew");
            }
            finally
            {
            }

        }
        /// <summary>
        /// CST counterpart for Part 1 table 3. It replaces the paid amount v_a with the CST payment
        /// total and vi_2 with the CSTRAO total, moving vii and ix by the change in each. Here both
        /// the _r and _a columns take the new amounts. For each component, the stored value is
        /// added back to vii and ix, then the new value is subtracted, so both totals fall by as
        /// much as the component rises.
        /// </summary>
        private void UpdatePart1table3CST()
        {
            string sqlStr;
            var rspart1 = new DataTable();
            var rsPayment = new DataTable();
            var rsRAO = new DataTable();
            try
            {
                // v_a and vi_2 are the components, and vii and ix are the totals both feed.
                sqlStr = "SELECT part1_tb3_v_a_r, part1_tb3_v_a_a,part1_tb3_vi_2_r,part1_tb3_vi_2_a,"
                           + "part1_tb3_vii_r, part1_tb3_vii_a,part1_tb3_ix_r, part1_tb3_ix_a "
                           + " FROM part1new13 WHERE Auditid ="
                           + Convert.ToInt64(frmPart1New.Audit13newid);

                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];
                // Only CST payments, tax plus interest. ISNULL gives 0 when none match, so v_a is
                // then set to 0.
                sqlStr = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  As TaxPaidAmount "
                         + " FROM AnnexurePaymentnew WHERE PaymentType = 'CST'"
                         + " AND Auditid = "
                         + Convert.ToInt64(frmPart1New.Audit13newid);


              
                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");
                rsPayment = Ds.Tables["rsPayment"];
                // '--- For RAO
                sqlStr = " SELECT ISNULL(SUM(Amount),0) As Amount "
                         + " FROM AnnexureRAOnew "
                         + " WHERE EntryType = 'CSTRAO'"
                         + " AND Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid);

               
                 
                Da = new SqlDataAdapter(sqlStr, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];
                // The recalculation and the UPDATE run only when the audit has a part1new13 row.
                if (rspart1.Rows.Count > 0)
                {
                    rspart1.Rows[0]["part1_tb3_vii_r"] = rspart1.Rows[0]["part1_tb3_vii_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_vii_r"].ToString();
                    rspart1.Rows[0]["part1_tb3_vii_a"] = rspart1.Rows[0]["part1_tb3_vii_a"].ToString()==null?"0":rspart1.Rows[0]["part1_tb3_vii_a"].ToString();
                    rspart1.Rows[0]["part1_tb3_ix_r"] = rspart1.Rows[0]["part1_tb3_ix_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_ix_r"].ToString();
                    rspart1.Rows[0]["part1_tb3_ix_a"] = rspart1.Rows[0]["part1_tb3_ix_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_ix_a"].ToString();
                    // An aggregate always returns one row, so v_a is replaced on every run that
                    // gets here.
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


                        // The CST payment total replaces v_a in both the _r and _a column.
                        rspart1.Rows[0]["part1_tb3_v_a_r"] = rsPayment.Rows[0]["TaxPaidAmount"].ToString() == null ? "0" : rsPayment.Rows[0]["TaxPaidAmount"].ToString();
                        rspart1.Rows[0]["part1_tb3_v_a_a"] = rsPayment.Rows[0]["TaxPaidAmount"].ToString() == null ? "0" : rsPayment.Rows[0]["TaxPaidAmount"].ToString();
                        //'All rest is amount paid -[Amount Paid Detail]
                        rspart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_r"].ToString());
                        // Example: v_a_a 400, vii_a 1000, ix_a 600, CST payments 500. Then vii_a
                        // goes 1000 to 1400 to 900, and ix_a goes 600 to 1000 to 500, each lowered
                        // by the rise of 100.
                        rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_v_a_a"].ToString());
                    }
                    // Same add-back-then-subtract pattern, this time for the CSTRAO amount held in
                    // vi_2.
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

                        // The CSTRAO total replaces vi_2 in both columns, with 0 when there are no
                        // CSTRAO rows.
                        rspart1.Rows[0]["part1_tb3_vi_2_r"] = rsRAO.Rows[0]["Amount"].ToString() == null ? "0" :rsRAO.Rows[0]["Amount"].ToString();
                        rspart1.Rows[0]["part1_tb3_vi_2_a"] = rsRAO.Rows[0]["Amount"].ToString() == null ? "0" : rsRAO.Rows[0]["Amount"].ToString();
                        // Subtracting the new vi_2 leaves vii and ix moved by the old RAO amount
                        // minus the new one.
                        rspart1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString());
                        //'Total Tax liability assessed finally
                        rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                        rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_vi_2_a"].ToString());
                    }
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    // The UPDATE text is built piece by piece: eight value columns, then the audit
                    // id parameter.
                    sqlStr = "";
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

                    SqlCommand cmd = new SqlCommand(sqlStr, Con);
                    cmd.Parameters.AddWithValue("@part1_tb3_vii_r", rspart1.Rows[0]["part1_tb3_vii_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_vii_a", rspart1.Rows[0]["part1_tb3_vii_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_ix_r", rspart1.Rows[0]["part1_tb3_ix_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_ix_a", rspart1.Rows[0]["part1_tb3_ix_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_v_a_r", rspart1.Rows[0]["part1_tb3_v_a_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_v_a_a", rspart1.Rows[0]["part1_tb3_v_a_a"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_vi_2_r", rspart1.Rows[0]["part1_tb3_vi_2_r"]);
                    cmd.Parameters.AddWithValue("@part1_tb3_vi_2_a", rspart1.Rows[0]["part1_tb3_vi_2_a"]);
                    cmd.Parameters.AddWithValue("@auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    cmd.ExecuteReader();
                    Con.Close();

                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatePart1table3CST", "frmAnnexureNew");
            }
            finally
            {
            }

        }
    }
}
