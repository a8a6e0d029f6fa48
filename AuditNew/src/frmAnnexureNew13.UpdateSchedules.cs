/*
 * Recomputes stored tax figures for the audit whose id is in frmPart1New13.Audit13newid, using
 * totals summed from the annexure tables, and writes them back. updateSchedule1 first adjusts the
 * Part 1 totals in part1new13 for the current TDS sum and then refreshes Schedule I.
 * updateSchedule2 does the same Schedule refresh for scheduleIInew13. Both methods share the
 * form's Con connection and the Ds/Da fields, replacing them with a fresh DataSet and adapter for
 * every query. Each method reports any exception through Fun.RaiseError instead of letting it
 * reach the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Itest
    {
        void updateSchedule1()
      {
          string Strsql;
          DataTable rsSchedule = new DataTable();
          DataTable rsPayment = new DataTable();
          DataTable rsRAO = new DataTable();
          DataTable rspart1 = new DataTable();
          DataTable rsTDS = new DataTable();
          
            try
            {
                // Loads the single Part 1 row holding the TDS figure (vi_c) and the four totals
                // that depend on it, each as a pair of _r and _a columns.
                string Strsql1 = "SELECT part1_tb2_vi_c_r, part1_tb2_vi_c_a,part1_tb2_vii_r, part1_tb2_vii_a,part1_tb2_ix_r,part1_tb2_ix_a,";
                Strsql1 += " part1_tb2_xii_b_r, part1_tb2_xii_b_a,part1_tb2_xiii_r, part1_tb2_xiii_a";
                Strsql1 += " FROM part1new13 WHERE Auditid =" +Convert.ToInt64(frmPart1New13.Audit13newid)+ "";
                
                // Ds and Da are fields that are replaced for every query, so each result table is
                // kept in its own local variable before the next query overwrites them.
                Ds = new DataSet();
                Da = new SqlDataAdapter(Strsql1, this.Con);
                Da.Fill(Ds, "rspart1");
                rspart1 = Ds.Tables["rspart1"];

                // An aggregate without GROUP BY returns one row even when the audit has no TDS
                // entries, and TDSAmount is then NULL.
                Strsql = "SELECT  sum(TDSAmount) AS TDSAmount From AnnexureTDSnew13 WHERE Auditid =" +Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Ds = new DataSet();
                Da = new SqlDataAdapter(Strsql, this.Con);
                Da.Fill(Ds, "rsTDS");
                rsTDS = Ds.Tables["rsTDS"];

                // Without a Part 1 row there is nothing to adjust, and no UPDATE is issued.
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

                    // Replaces the old TDS figure with the new sum in a back-out, store and
                    // reapply sequence. Example: vii=1000, ix=500, stored vi_c=100, new TDS=150.
                    // Backing out gives vii=900 and ix=600, vi_c becomes 150, and reapplying gives
                    // vii=1050 and ix=450. The net effect moves each total by the difference of
                    // 50.
                    if(rsTDS.Rows.Count>0)
                    {
                        rspart1.Rows[0]["part1_tb2_vi_c_r"] = rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString();
                        rspart1.Rows[0]["part1_tb2_vi_c_a"] = rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString();
							
                        // Step one removes the previously stored vi_c from vii, which includes it,
                        // before vi_c is overwritten.
                        rspart1.Rows[0]["part1_tb2_vii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_vii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        // ix, xii_b and xiii had vi_c subtracted earlier, so step one adds the old
                        // value back to them.
                        rspart1.Rows[0]["part1_tb2_ix_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_ix_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();


                        rspart1.Rows[0]["part1_tb2_xiii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();


                        // Step two stores the current TDS sum as the new vi_c in both the _r and
                        // _a columns.
                        rspart1.Rows[0]["part1_tb2_vi_c_r"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());
                        rspart1.Rows[0]["part1_tb2_vi_c_a"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());

                        // Step three applies the new vi_c the opposite way round: it is added to
                        // vii and subtracted from ix, xii_b and xiii. These steps must stay in
                        // this order, because every line reads the vi_c value the previous step
                        // left in the row.
                        rspart1.Rows[0]["part1_tb2_vii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_vii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        rspart1.Rows[0]["part1_tb2_ix_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_ix_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

                        rspart1.Rows[0]["part1_tb2_xii_b_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xii_b_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();


                        rspart1.Rows[0]["part1_tb2_xiii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
                        rspart1.Rows[0]["part1_tb2_xiii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();
                    }

                    // Writes all ten adjusted Part 1 columns back to the row for this audit.
                    SqlCommand Sqlcmsta1 = new SqlCommand("UPDATE part1new13 SET part1_tb2_vii_r=@vii_r, part1_tb2_vii_a=@vii_a," +
                                                                 "part1_tb2_ix_r=@ix_r,part1_tb2_ix_a=@ix_a,part1_tb2_xii_b_r=@xii_b_r,part1_tb2_xii_b_a=@xii_b_a," +
                                                                 "part1_tb2_xiii_r=@xiii_r,part1_tb2_xiii_a=@xiii_a,part1_tb2_vi_c_r=@vi_c_r,part1_tb2_vi_c_a=@vi_c_a where auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "", this.Con);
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
                    Sqlcmsta1.ExecuteReader();

                    // Closing the connection also ends the reader that ExecuteReader opened, since
                    // no rows are read from it.
                    Con.Close();
                }

                // Leaves the connection closed before the schedule queries, including when the
                // Part 1 block was skipped.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
  
          #region Schedule1

                    Strsql = " SELECT sch1_6a_b_r, sch1_6a_b_a, sch1_6a_e_r,sch1_6a_e_a FROM scheduleInew13 where auditid =" +Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(Strsql, this.Con);
                    Da.Fill(Ds, "rsSchedule");
                    rsSchedule = Ds.Tables["rsSchedule"];

                    // Sums tax plus interest over non-CST payments. A row where either column is
                    // NULL adds nothing, because the addition yields NULL and SUM skips NULLs.
                    // With no matching rows, the single result value is NULL.
                    Strsql = " SELECT SUM (TaxPaidAmount + InterestPaid )AS TaxPaidAmount FROM AnnexurePaymentnew13 WHERE PaymentType <> 'CST' AND Auditid = " +Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                    Da = new SqlDataAdapter(Strsql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsPayment");
                    rsPayment = Ds.Tables["rsPayment"];

                    // ISNULL turns an empty sum into 0, so the RAO amount never comes back NULL.
                    Strsql = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew13 WHERE EntryType <> 'CSTRAO' AND Auditid =" +Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                    Da = new SqlDataAdapter(Strsql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsRAO");
                    rsRAO = Ds.Tables["rsRAO"];

                    if (rsSchedule.Rows.Count > 0)
                    {
                        if (rsPayment.Rows.Count > 0)
                        {
                            // A NULL sum reads as an empty string, so when no payments match, the
                            // stored 6a_b values are kept unchanged.
                            if (!String.IsNullOrEmpty(rsPayment.Rows[0]["TaxPaidAmount"].ToString()))
                            {
                                rsSchedule.Rows[0]["sch1_6a_b_r"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                                rsSchedule.Rows[0]["sch1_6a_b_a"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                            }
                        }
                        // Unlike the payment figures, the RAO figures are always overwritten, and
                        // they become 0 when no RAO entries match.
                        if (rsRAO.Rows.Count > 0)
                        {
                            rsSchedule.Rows[0]["sch1_6a_e_r"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                            rsSchedule.Rows[0]["sch1_6a_e_a"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                        }

                        // The connection is opened here only if it is closed, so ExecuteReader has
                        // an open connection.
                        if (Con.State == ConnectionState.Closed)
                            Con.Open();
                        SqlCommand Sqlcmsta = new SqlCommand("UPDATE scheduleInew13 SET sch1_6a_b_r=@b_r, sch1_6a_b_a=@b_a,sch1_6a_e_r=@e_r,sch1_6a_e_a=@e_a where auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "", Con);
                        Sqlcmsta.Parameters.AddWithValue("@b_r", rsSchedule.Rows[0]["sch1_6a_b_r"]);
                        Sqlcmsta.Parameters.AddWithValue("@b_a", rsSchedule.Rows[0]["sch1_6a_b_a"]);
                        Sqlcmsta.Parameters.AddWithValue("@e_r", rsSchedule.Rows[0]["sch1_6a_e_r"]);
                        Sqlcmsta.Parameters.AddWithValue("@e_a", rsSchedule.Rows[0]["sch1_6a_e_a"]);
                        Sqlcmsta.ExecuteReader();
                        Con.Close();
                    }			
		#endregion
																										
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "updateSchedule1", "frmAnnexureNew13");
            }
            finally
            {

            }

        }

        /// <summary>
        /// Refreshes the tax-paid and RAO figures in Schedule II from the same payment and RAO sums
        /// used for Schedule I. It does not touch Part 1.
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
                #region Schedule2

                Strsql = " SELECT sch2_13a_b_r,0, sch2_13a_b_a, sch2_13a_e_r, sch2_13a_e_a FROM scheduleIInew13 where auditid =" +Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new SqlDataAdapter(Strsql, this.Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsSchedule1");
                rsSchedule1 = Ds.Tables["rsSchedule1"];

                // Uses the same non-CST tax-plus-interest sum as Schedule I, so a NULL result
                // again leaves 13a_b untouched.
                Strsql = " SELECT SUM (TaxPaidAmount + InterestPaid) AS TaxPaidAmount FROM AnnexurePaymentnew13 WHERE PaymentType <> 'CST' AND Auditid = " +Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new SqlDataAdapter(Strsql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");
                rsPayment = Ds.Tables["rsPayment"];

                Strsql = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew13 WHERE EntryType <> 'CSTRAO' AND Auditid =" +Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new SqlDataAdapter(Strsql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];

                // If no Schedule II row exists for this audit, nothing is written.
                if (rsSchedule1.Rows.Count > 0)
                {
                    if (rsPayment.Rows.Count > 0)
                    {
                        // Only a non-empty payment sum replaces the 13a_b pair.
                        if (!String.IsNullOrEmpty(rsPayment.Rows[0]["TaxPaidAmount"].ToString()))
                        {
                            rsSchedule1.Rows[0]["sch2_13a_b_r"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                            rsSchedule1.Rows[0]["sch2_13a_b_a"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
                        }
                    }
                    // The 13a_e pair is always set to the RAO sum, which is 0 when there are no
                    // entries.
                    if (rsRAO.Rows.Count > 0)
                    {
                        rsSchedule1.Rows[0]["sch2_13a_e_r"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                        rsSchedule1.Rows[0]["sch2_13a_e_a"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
                    }

                    // Makes sure the connection is open before the update runs.
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    // Writes the four Schedule II values, and the connection is closed again right
                    // after.
                    SqlCommand Sqlcmsta1 = new SqlCommand("UPDATE scheduleIInew13 SET sch2_13a_b_r=@b_r, sch2_13a_b_a=@b_a,sch2_13a_e_r=@e_r,sch2_13a_e_a=@e_a where auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "", Con);
                    Sqlcmsta1.Parameters.AddWithValue("@b_r", rsSchedule1.Rows[0]["sch2_13a_b_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@b_a", rsSchedule1.Rows[0]["sch2_13a_b_a"]);
                    Sqlcmsta1.Parameters.AddWithValue("@e_r", rsSchedule1.Rows[0]["sch2_13a_e_r"]);
                    Sqlcmsta1.Parameters.AddWithValue("@e_a", rsSchedule1.Rows[0]["sch2_13a_e_a"]);
                    Sqlcmsta1.ExecuteReader();
                    Con.Close();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Passes the exception to Fun.RaiseError with this method and form name instead of
                // rethrowing it.
                Fun.RaiseError(ex, "updateSchedule2", "frmAnnexureNew13");
            }
            finally
            {

            }

        }



    }
}
