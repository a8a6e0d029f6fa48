/*
 * Copies one imported return into the audit database and defines the column layout of the VAT234
 * table. The return is read from the first row of the in-memory VAT233 table and from the
 * TaxRate1/Net1/TaxAmt1 and TaxRate2/Net2/TaxAmt2 arrays. SaveToVAT233 first rewrites the existing
 * part1new13 row chosen by excelpart1id. It then inserts new rows keyed by excelAudit13new into
 * the schedule, detail, annexure and TDS tables. Each table is written through its own
 * SqlDataAdapter and SqlCommandBuilder over the shared form connection Con, which is reopened
 * whenever it is closed and always closed at the end. makeVAT234 only adds columns, so it has to
 * run once before anything reads or fills those columns of VAT234.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace AuditNew
{
	public partial class frmimportFromRem2 : System.Windows.Forms.Form
	{
        #region SaveToVAT233
        /// <summary>
        /// Writes the return held in VAT233.Rows[0] and the tax-rate arrays into the audit tables,
        /// one table after another in a fixed order. VAT233 must hold at least one row with every
        /// column named below. Net1/TaxAmt1 must be at least as long as TaxRate1, and Net2/TaxAmt2
        /// at least as long as TaxRate2, because each array is indexed with the same i. No
        /// transaction wraps the steps, so tables already updated stay written if a later step
        /// throws. The exception is then passed to Fun.RaiseError and the connection is closed in
        /// finally.
        /// </summary>
        private void SaveToVAT233()
        {
            try
            {
                // One builder variable is reassigned for each adapter; constructing a
                // SqlCommandBuilder over an adapter is what lets that adapter's Update generate
                // INSERT/UPDATE commands from its SELECT.
                SqlCommandBuilder cb;
                // dt holds the part1new13 row, dtsch1 is reused for the three schedule tables that
                // only get an audit id, and dtsch3, dtsch4, dtevent and dteven2 each hold one
                // target table; dtsch2 is never filled.
                DataTable dt = new DataTable();
                DataTable dtsch1 = new DataTable();
                DataTable dtsch2 = new DataTable();
                DataTable dtsch3 = new DataTable();
                DataTable dtsch4 = new DataTable();
                DataTable dtevent = new DataTable();
                DataTable dteven2 = new DataTable();

                // Con is opened here and again before each later step because the part1 block
                // closes it when it finds its row.
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // The id is concatenated into the SQL text, so excelpart1id must render as a valid
                // numeric literal; if no row matches, the whole part1 update is skipped and the
                // method goes straight on to the inserts.
                SqlDataAdapter da = new SqlDataAdapter("select * from part1new13 where part1id=" + excelpart1id, Con);
                dt.Clear();
                da.Fill(dt);
                // Only the first returned row is edited; any further rows with the same part1id
                // are left as they are.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // Each target field is written twice, to its _r and its _a column, with the
                    // same VAT233 value, so both sets start equal after import.
                    dr["part1_tb2_i_r"] = VAT233.Rows[0]["6a"];
                    dr["part1_tb2_i_a"] = VAT233.Rows[0]["6a"];
                    dr["part1_tb2_iii_r"] = VAT233.Rows[0]["6q"];
                    dr["part1_tb2_iii_a"] = VAT233.Rows[0]["6q"];
                    dr["part1_tb2_iv_r"] = VAT233.Rows[0]["10TotalTax"];
                    dr["part1_tb2_iv_a"] = VAT233.Rows[0]["10TotalTax"];
                    dr["part1_tb2_v_r"] = VAT233.Rows[0]["10A"];
                    dr["part1_tb2_v_a"] = VAT233.Rows[0]["10A"];
                    dr["part1_tb2_vi_a_r"] = VAT233.Rows[0]["13ftax"];
                    dr["part1_tb2_vi_a_a"] = VAT233.Rows[0]["13ftax"];
                    dr["part1_tb2_vi_b_r"] = VAT233.Rows[0]["14ac"];
                    dr["part1_tb2_vi_b_a"] = VAT233.Rows[0]["14ac"];
                    dr["part1_tb2_vi_c_r"] = VAT233.Rows[0]["14ag"];
                    dr["part1_tb2_vi_c_a"] = VAT233.Rows[0]["14ag"];
                    // The d1 pair gets the text "0", which keeps it at zero in the vii totals
                    // below.
                    dr["part1_tb2_vi_d1_r"] = "0";
                    dr["part1_tb2_vi_d1_a"] = "0";
                    dr["part1_tb2_vi_d2_r"] = VAT233.Rows[0]["14ae"];
                    dr["part1_tb2_vi_d2_a"] = VAT233.Rows[0]["14ae"];
                    dr["part1_tb2_vi_d3_r"] = VAT233.Rows[0]["14af"];
                    dr["part1_tb2_vi_d3_a"] = VAT233.Rows[0]["14af"];
                    dr["part1_tb2_viii_1_r"] = VAT233.Rows[0]["14bd"];
                    dr["part1_tb2_viii_1_a"] = VAT233.Rows[0]["14bd"];
                    dr["part1_tb2_xi_r"] = VAT233.Rows[0]["14bc"];
                    dr["part1_tb2_xi_a"] = VAT233.Rows[0]["14bc"];
                    dr["part1_tb2_xii_i_r"] = VAT233.Rows[0]["14bf"];
                    dr["part1_tb2_xii_i_a"] = VAT233.Rows[0]["14bf"];
                    // Derived fields are computed after the copies above, so they read the values
                    // just assigned; Fun.setValue is applied to each value's string form and its
                    // results are subtracted, e.g. i = 1000 and iii = 200 give ii = 800.
                    dr["part1_tb2_ii_r"] = Fun.setValue(dr["part1_tb2_i_r"].ToString()) - Fun.setValue(dr["part1_tb2_iii_r"].ToString());
                    dr["part1_tb2_ii_a"] = Fun.setValue(dr["part1_tb2_i_a"].ToString()) - Fun.setValue(dr["part1_tb2_iii_a"].ToString());
                    // vii is the sum of the six vi fields a, b, c, d1, d2 and d3; with d1 fixed at
                    // "0" this is a + b + c + d2 + d3, e.g. 10 + 20 + 30 + 0 + 5 + 5 = 70.
                    dr["part1_tb2_vii_r"] =
                        Fun.setValue(dr["part1_tb2_vi_a_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_b_r"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_c_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d1_r"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_d2_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d3_r"].ToString());
                    dr["part1_tb2_vii_a"] =
                        Fun.setValue(dr["part1_tb2_vi_a_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_b_a"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_c_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d1_a"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_d2_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d3_a"].ToString());
                    // ix is not assigned in this method, so xii_b uses whatever ix value the
                    // stored part1new13 row already had, minus the xi value copied from 14bc.
                    dr["part1_tb2_xii_b_r"] = Fun.setValue(dr["part1_tb2_ix_r"].ToString()) - Fun.setValue(dr["part1_tb2_xi_r"].ToString());
                    dr["part1_tb2_xii_b_a"] = Fun.setValue(dr["part1_tb2_ix_a"].ToString()) - Fun.setValue(dr["part1_tb2_xi_a"].ToString());
                    // xiii depends on xii_b, so this step must stay after the two lines that
                    // compute xii_b; e.g. xii_b = 500 and xii_i = 120 give xiii = 380.
                    dr["part1_tb2_xiii_r"] = Fun.setValue(dr["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(dr["part1_tb2_xii_i_r"].ToString());
                    dr["part1_tb2_xiii_a"] = Fun.setValue(dr["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(dr["part1_tb2_xii_i_a"].ToString());
                    // ImportRow appends a copy that keeps the row's Modified state and original
                    // values. Rows.RemoveAt then detaches the original without marking it Deleted.
                    // The table is left with one modified row, so Update issues an UPDATE and no
                    // DELETE.
                    dt.ImportRow(dr);
                    dt.Rows.RemoveAt(0);
                    // The generated UPDATE needs the SELECT to return a primary key or unique
                    // column of part1new13; without one, Update throws and the catch reports it.
                    cb = new SqlCommandBuilder(da);
                    da.Update(dt);
                    // The connection is closed only on the path where a row was found and saved;
                    // the next step reopens it either way.
                    if (Con.State == ConnectionState.Open)
                        Con.Close();
                }
                // Save Schedule III
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // The condition 1=2 returns no rows, so Fill only gives dtsch3 the table's
                // columns; every row added afterwards is new and Update turns it into an INSERT.
                SqlDataAdapter da31 = new SqlDataAdapter("select * from scheduleIIInew where 1=2", Con);
                dtsch3.Clear();
                da31.Fill(dtsch3);
                // A single scheduleIIInew row is built per call, so calling the method twice for
                // the same audit id inserts a second row unless the database rejects it.
                DataRow dr31 = dtsch3.NewRow();
                // The audit id is stored as its string form here, while some later tables receive
                // excelAudit13new directly and rely on the column conversion.
                dr31["auditid"] = Convert.ToString(excelAudit13new);
                dr31["sch3_1a_r"] = VAT233.Rows[0]["6a"];
                dr31["sch3_1a_a"] = VAT233.Rows[0]["6a"];
                dr31["sch3_1d_r"] = VAT233.Rows[0]["6b"];
                dr31["sch3_1d_a"] = VAT233.Rows[0]["6b"];
                dr31["sch3_1e_r"] = VAT233.Rows[0]["6c"];
                dr31["sch3_1e_a"] = VAT233.Rows[0]["6c"];
                dr31["sch3_1f_r"] = VAT233.Rows[0]["6d"];
                dr31["sch3_1f_a"] = VAT233.Rows[0]["6d"];
                dr31["sch3_1g_r"] = VAT233.Rows[0]["6e"];
                dr31["sch3_1g_a"] = VAT233.Rows[0]["6e"];
                dr31["sch3_1h_r"] = VAT233.Rows[0]["6f"];
                dr31["sch3_1h_a"] = VAT233.Rows[0]["6f"];
                dr31["sch3_1i_r"] = VAT233.Rows[0]["6g"];
                dr31["sch3_1i_a"] = VAT233.Rows[0]["6g"];
                dr31["sch3_1j_r"] = VAT233.Rows[0]["6h"];
                dr31["sch3_1j_a"] = VAT233.Rows[0]["6h"];
                dr31["sch3_1k_r"] = VAT233.Rows[0]["6i"];
                dr31["sch3_1k_a"] = VAT233.Rows[0]["6i"];
                dr31["sch3_1l_r"] = VAT233.Rows[0]["6j"];
                dr31["sch3_1l_a"] = VAT233.Rows[0]["6j"];
                dr31["sch3_1m_r"] = VAT233.Rows[0]["6n"];
                dr31["sch3_1m_a"] = VAT233.Rows[0]["6n"];
                dr31["sch3_1n_r"] = VAT233.Rows[0]["6k"];
                dr31["sch3_1n_a"] = VAT233.Rows[0]["6k"];
                dr31["sch3_1o_r"] = VAT233.Rows[0]["6l"];
                dr31["sch3_1o_a"] = VAT233.Rows[0]["6l"];
                dr31["sch3_1p_r"] = VAT233.Rows[0]["6m"];
                dr31["sch3_1p_a"] = VAT233.Rows[0]["6m"];
                dr31["sch3_1q_r"] = VAT233.Rows[0]["6o"];
                dr31["sch3_1q_a"] = VAT233.Rows[0]["6o"];
                dr31["sch3_1r_4_r"] = VAT233.Rows[0]["6p"];
                dr31["sch3_1r_4_a"] = VAT233.Rows[0]["6p"];
                // The r_4 caption column carries a fixed label alongside the two amounts copied
                // from 6p.
                dr31["sch3_1r_4"] = "Other Deductions";
                dr31["sch3_2a_r"] = VAT233.Rows[0]["7a"];
                dr31["sch3_2a_a"] = VAT233.Rows[0]["7a"];
                dr31["sch3_2ba_r"] = VAT233.Rows[0]["7ba"];
                dr31["sch3_2ba_a"] = VAT233.Rows[0]["7ba"];
                dr31["sch3_2bb_r"] = VAT233.Rows[0]["7bb"];
                dr31["sch3_2bb_a"] = VAT233.Rows[0]["7bb"];
                dr31["sch3_2bc_r"] = VAT233.Rows[0]["7bc"];
                dr31["sch3_2bc_a"] = VAT233.Rows[0]["7bc"];
                dr31["sch3_2ca_r"] = VAT233.Rows[0]["7ca"];
                dr31["sch3_2ca_a"] = VAT233.Rows[0]["7ca"];
                dr31["sch3_2da_r"] = VAT233.Rows[0]["7da"];
                dr31["sch3_2da_a"] = VAT233.Rows[0]["7da"];
                dr31["sch3_2ea_r"] = VAT233.Rows[0]["7ea"];
                dr31["sch3_2ea_a"] = VAT233.Rows[0]["7ea"];
                dr31["sch3_2eb_r"] = VAT233.Rows[0]["7eb"];
                dr31["sch3_2eb_a"] = VAT233.Rows[0]["7eb"];
                dr31["sch3_2ec_r"] = VAT233.Rows[0]["7ec"];
                dr31["sch3_2ec_a"] = VAT233.Rows[0]["7ec"];
                dr31["sch3_3a_r"] = VAT233.Rows[0]["8a"];
                dr31["sch3_3a_a"] = VAT233.Rows[0]["8a"];
                dr31["sch3_3b_r"] = VAT233.Rows[0]["8b"];
                dr31["sch3_3b_a"] = VAT233.Rows[0]["8b"];
                dr31["sch3_3c_r"] = VAT233.Rows[0]["8c"];
                dr31["sch3_3c_a"] = VAT233.Rows[0]["8c"];
                dr31["sch3_3d_r"] = VAT233.Rows[0]["8d"];
                dr31["sch3_3d_a"] = VAT233.Rows[0]["8d"];
                dr31["sch3_4a_r"] = VAT233.Rows[0]["9a"];
                dr31["sch3_4a_a"] = VAT233.Rows[0]["9a"];
                dr31["sch3_4b_r"] = VAT233.Rows[0]["9b"];
                dr31["sch3_4b_a"] = VAT233.Rows[0]["9b"];
                dr31["sch3_5a_r"] = VAT233.Rows[0]["10A"];
                dr31["sch3_5a_a"] = VAT233.Rows[0]["10A"];
                dr31["sch3_6a_r"] = VAT233.Rows[0]["11a"];
                dr31["sch3_6a_a"] = VAT233.Rows[0]["11a"];
                dr31["sch3_6d_r"] = VAT233.Rows[0]["11b"];
                dr31["sch3_6d_a"] = VAT233.Rows[0]["11b"];
                dr31["sch3_6e_r"] = VAT233.Rows[0]["11c"];
                dr31["sch3_6e_a"] = VAT233.Rows[0]["11c"];
                dr31["sch3_6f_r"] = VAT233.Rows[0]["11d"];
                dr31["sch3_6f_a"] = VAT233.Rows[0]["11d"];
                dr31["sch3_6g_r"] = VAT233.Rows[0]["11e"];
                dr31["sch3_6g_a"] = VAT233.Rows[0]["11e"];
                dr31["sch3_6h_r"] = VAT233.Rows[0]["11f"];
                dr31["sch3_6h_a"] = VAT233.Rows[0]["11f"];
                dr31["sch3_6i_r"] = VAT233.Rows[0]["11g"];
                dr31["sch3_6i_a"] = VAT233.Rows[0]["11g"];
                dr31["sch3_6j_r"] = VAT233.Rows[0]["11h"];
                dr31["sch3_6j_a"] = VAT233.Rows[0]["11h"];
                dr31["sch3_6k_r"] = VAT233.Rows[0]["11i"];
                dr31["sch3_6k_a"] = VAT233.Rows[0]["11i"];
                dr31["sch3_6l_r"] = VAT233.Rows[0]["11j"];
                dr31["sch3_6l_a"] = VAT233.Rows[0]["11j"];
                dr31["sch3_6m_r"] = VAT233.Rows[0]["11k"];
                dr31["sch3_6m_a"] = VAT233.Rows[0]["11k"];
                dr31["sch3_6n_4_r"] = VAT233.Rows[0]["11l"];
                dr31["sch3_6n_4_a"] = VAT233.Rows[0]["11l"];
                // The 6n_4 caption gets its own fixed label; the sch3 7 group is not filled, so
                // those columns stay at their database defaults.
                dr31["sch3_6n_4"] = "Other Reduction";

                // Purchase and tax amounts of each 13 item go into separate p and t column pairs,
                // again duplicated into _r and _a.
                dr31["sch3_8ap_r"] = VAT233.Rows[0]["13apurchase"];
                dr31["sch3_8ap_a"] = VAT233.Rows[0]["13apurchase"];
                dr31["sch3_8at_r"] = VAT233.Rows[0]["13atax"];
                dr31["sch3_8at_a"] = VAT233.Rows[0]["13atax"];
                dr31["sch3_8b1p_r"] = VAT233.Rows[0]["13b1purchase"];
                dr31["sch3_8b1p_a"] = VAT233.Rows[0]["13b1purchase"];
                dr31["sch3_8b1t_r"] = VAT233.Rows[0]["13b1tax"];
                dr31["sch3_8b1t_a"] = VAT233.Rows[0]["13b1tax"];
                dr31["sch3_8b2p_r"] = VAT233.Rows[0]["13b2purchase"];
                dr31["sch3_8b2p_a"] = VAT233.Rows[0]["13b2purchase"];
                dr31["sch3_8b2t_r"] = VAT233.Rows[0]["13b2tax"];
                dr31["sch3_8b2t_a"] = VAT233.Rows[0]["13b2tax"];
                dr31["sch3_8cp_r"] = VAT233.Rows[0]["13cpurchase"];
                dr31["sch3_8cp_a"] = VAT233.Rows[0]["13cpurchase"];
                dr31["sch3_8ct_r"] = VAT233.Rows[0]["13ctax"];
                dr31["sch3_8ct_a"] = VAT233.Rows[0]["13ctax"];

                // The same 14-series values used for part1 above are copied here too, so the
                // schedule and part1 agree at import time; 14ag also feeds the TDS row further
                // down.
                dr31["sch3_9ab_r"] = VAT233.Rows[0]["14ac"];
                dr31["sch3_9ab_a"] = VAT233.Rows[0]["14ac"];
                dr31["sch3_9ad_r"] = VAT233.Rows[0]["14ae"];
                dr31["sch3_9ad_a"] = VAT233.Rows[0]["14ae"];
                dr31["sch3_9ae_r"] = VAT233.Rows[0]["14af"];
                dr31["sch3_9ae_a"] = VAT233.Rows[0]["14af"];
                dr31["sch3_9af_r"] = VAT233.Rows[0]["14ag"];
                dr31["sch3_9af_a"] = VAT233.Rows[0]["14ag"];
                dr31["sch3_9ba_r"] = VAT233.Rows[0]["14ba"];
                dr31["sch3_9ba_a"] = VAT233.Rows[0]["14ba"];
                dr31["sch3_9bc_r"] = VAT233.Rows[0]["14bc"];
                dr31["sch3_9bc_a"] = VAT233.Rows[0]["14bc"];
                dr31["sch3_9bd_r"] = VAT233.Rows[0]["14bd"];
                dr31["sch3_9bd_a"] = VAT233.Rows[0]["14bd"];
                dr31["sch3_9be_r"] = VAT233.Rows[0]["14be"];
                dr31["sch3_9be_a"] = VAT233.Rows[0]["14be"];
                dr31["sch3_9bf_r"] = VAT233.Rows[0]["14bf"];
                dr31["sch3_9bf_a"] = VAT233.Rows[0]["14bf"];


                // The row must be added to the table before Update, otherwise the adapter sees no
                // changes and inserts nothing.
                dtsch3.Rows.Add(dr31);
                cb = new SqlCommandBuilder(da31);
                da31.Update(dtsch3);
                // If Con is still open from the schedule III step it is reused; Fill on an open
                // connection leaves it open.
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // AuditDetails09new receives one row per non-empty rate from both arrays, and both
                // groups are saved by the single Update below.
                SqlDataAdapter da5 = new SqlDataAdapter("select * from AuditDetails09new where 1=2", Con);
                dtevent.Clear();
                da5.Fill(dtevent);
                // Entries that are empty or null are skipped, but id still follows the array
                // position. For example, TaxRate1 = {"5", "", "12"} yields rows with id 1 and id 3
                // and nothing for position 2.
                for (int i = 0; i < TaxRate1.Length; i++)
                {
                    if (TaxRate1[i] != "" && TaxRate1[i] != null)
                    {
                        DataRow dr41 = dtevent.NewRow();
                        dr41["auditid"] = excelAudit13new;
                        // Because both loops start id at i + 1, rows from TaxRate1 and TaxRate2
                        // can share an id and are told apart only by Section.
                        dr41["id"] = i + 1;
                        dr41["Rate"] = TaxRate1[i];
                        dr41["Taxable"] = Net1[i];
                        dr41["Tax"] = TaxAmt1[i];
                        dr41["Taxable1"] = Net1[i];
                        dr41["Tax1"] = TaxAmt1[i];
                        // Section marks which array the row came from: "SI233" for the first set,
                        // "S3_7" for the second set below.
                        dr41["Section"] = "SI233";
                        // Both Taxable/Tax column pairs start with the same imported values, and
                        // the set-off and difference fields start at zero.
                        dr41["SetOff"] = 0;
                        dr41["SetOff1"] = 0;
                        dr41["diff"] = 0;
                        dtevent.Rows.Add(dr41);
                    }

                }
                // The second array set goes into the same table with the same skip rule, and its
                // rows are also written by the Update at the end of this step.
                for (int i = 0; i < TaxRate2.Length; i++)
                {
                    if (TaxRate2[i] != "" && TaxRate2[i] != null)
                    {
                        DataRow dr41 = dtevent.NewRow();
                        dr41["auditid"] = excelAudit13new;
                        dr41["id"] = i + 1;
                        dr41["Rate"] = TaxRate2[i];
                        dr41["Taxable"] = Net2[i];
                        dr41["Tax"] = TaxAmt2[i];
                        dr41["Taxable1"] = Net2[i];
                        dr41["Tax1"] = TaxAmt2[i];
                        dr41["Section"] = "S3_7";
                        dr41["SetOff"] = 0;
                        dr41["SetOff1"] = 0;
                        dr41["diff"] = 0;
                        dtevent.Rows.Add(dr41);
                    }

                }
                cb = new SqlCommandBuilder(da5);
                da5.Update(dtevent);
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // Only the five listed columns are selected, so the builder's INSERT covers just
                // these; any other AnnESection1new columns take their database defaults.
                SqlDataAdapter da6 = new SqlDataAdapter("select auditid,taxrate,netamount,taxamount,grossamount from AnnESection1new where 1=2", Con);
                dteven2.Clear();
                da6.Fill(dteven2);
                // TaxRate2 is read a second time here, so every non-empty rate in it produces both
                // an AuditDetails09new row and an AnnESection1new row.
                for (int i = 0; i < TaxRate2.Length; i++)
                {
                    if (TaxRate2[i] != "" && TaxRate2[i] != null)
                    {
                        DataRow dr61 = dteven2.NewRow();
                        dr61["auditid"] = Convert.ToString(excelAudit13new);
                        // The names differ in case from the SELECT list, which works because
                        // DataTable column lookup falls back to a case-insensitive match.
                        dr61["Taxrate"] = Fun.setValue(TaxRate2[i]);
                        dr61["NetAmount"] = Fun.setValue(Net2[i]);
                        dr61["TaxAmount"] = Fun.setValue(TaxAmt2[i]);
                        // GrossAmount is net plus tax; for Net2[i] = "1000" and TaxAmt2[i] = "50",
                        // with Fun.setValue returning those amounts, it is 1050.
                        dr61["GrossAmount"] = Fun.setValue(Net2[i]) + Fun.setValue(TaxAmt2[i]);
                        dteven2.Rows.Add(dr61);
                    }
                }
                cb = new SqlCommandBuilder(da6);
                da6.Update(dteven2);
                // Closing here is followed by a reopen at the TDS step, so the connection cycles
                // even when nothing went wrong.
                if (Con.State == ConnectionState.Open)
                    Con.Close();

                //TDS
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // One TDS row is inserted per call, carrying only the amount taken from 14ag and
                // an EmployerID of 0.
                SqlDataAdapter da7 = new SqlDataAdapter("select * from AnnexureTDSnew where 1=2", Con);
                dtsch4.Clear();
                da7.Fill(dtsch4);
                DataRow dr7 = dtsch4.NewRow();
                dr7["auditid"] = excelAudit13new;
                dr7["TDSAmount"] = VAT233.Rows[0]["14ag"];
                dr7["EmployerID"] = 0;
                dtsch4.Rows.Add(dr7);
                cb = new SqlCommandBuilder(da7);
                da7.Update(dtsch4);
                // ScheduleI
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // Schedules I, II and IV each get just an empty row keyed by the audit id, so the
                // audit has a row in every schedule table that later screens can edit.
                SqlDataAdapter da8 = new SqlDataAdapter("select * from scheduleInew13 where 1=2", Con);
                dtsch1.Clear();
                da8.Fill(dtsch1);
                DataRow dr8 = dtsch1.NewRow();
                dr8["auditid"] = excelAudit13new.ToString();
                dtsch1.Rows.Add(dr8);
                cb = new SqlCommandBuilder(da8);
                da8.Update(dtsch1);
                // ScheduleII
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                SqlDataAdapter da9 = new SqlDataAdapter("select * from scheduleIInew where 1=2", Con);
                // Clear drops the row inserted for the previous schedule, which is Unchanged after
                // its Update, so only the new row is sent. Fill adds any columns dtsch1 does not
                // have yet, so the table keeps the columns of earlier schedules as well.
                dtsch1.Clear();
                da9.Fill(dtsch1);
                DataRow dr9 = dtsch1.NewRow();
                dr9["auditid"] = excelAudit13new.ToString();
                dtsch1.Rows.Add(dr9);
                cb = new SqlCommandBuilder(da9);
                da9.Update(dtsch1);


                // scheduleIV
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                SqlDataAdapter da10 = new SqlDataAdapter("select * from scheduleIVnew where 1=2", Con);
                // The same reuse applies for schedule IV: Clear first, then Fill the schema and
                // add the single audit-id row.
                dtsch1.Clear();
                da10.Fill(dtsch1);
                DataRow dr10 = dtsch1.NewRow();
                dr10["auditid"] = excelAudit13new.ToString();
                dtsch1.Rows.Add(dr10);
                cb = new SqlCommandBuilder(da10);
                da10.Update(dtsch1);
            }
            catch (Exception e)
            {
                // Every failure in any step ends here; the method and file names passed in
                // identify where it came from, and no step after the failing one runs.
                Fun.RaiseError(e, "SaveToVAT233", "frmImportFromRem2.cs");
            }
            finally
            {
                // Runs on success and failure alike, so Con never stays open after this method,
                // whichever step it stopped at.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
            }
        }
        #endregion
        #region makeVAT234
        /// <summary>
        /// Adds every column VAT234 needs: string columns for periods, identifiers and flags, and
        /// Int32 columns for the numbered amounts. It must run only once on a given table, since
        /// adding an existing column name throws. That DuplicateNameException is caught and passed
        /// to Fun.RaiseError, and the columns added before the failing one remain.
        /// </summary>
        private void makeVAT234()
        {
            try
            {
                // Type.GetType("System.String") gives the same type as typeof(string); the return
                // period bounds are kept as text, not dates.
                VAT234.Columns.Add("ReturnPeriodFrom", Type.GetType("System.String"));
                VAT234.Columns.Add("ReturnPeriodTo", Type.GetType("System.String"));
                VAT234.Columns.Add("ECNoa", Type.GetType("System.String"));
                VAT234.Columns.Add("ECNob", Type.GetType("System.String"));
                VAT234.Columns.Add("ECNoc", Type.GetType("System.String"));
                VAT234.Columns.Add("COENoa", Type.GetType("System.String"));
                VAT234.Columns.Add("COENob", Type.GetType("System.String"));
                VAT234.Columns.Add("COENoac", Type.GetType("System.String"));
                VAT234.Columns.Add("Exemp", Type.GetType("System.String"));
                VAT234.Columns.Add("Deff", Type.GetType("System.String"));
                VAT234.Columns.Add("NewUnit", Type.GetType("System.String"));
                VAT234.Columns.Add("ExpansionUnit", Type.GetType("System.String"));
                // The amount columns are Int32, so a value assigned later must convert to a whole
                // number within Int32 range; text such as "12.5" fails on assignment.
                VAT234.Columns.Add("8a", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8b", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8c", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8d", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8e", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8f", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8g", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8g1", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8g2", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8h", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8i", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8j", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8k", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8l", Type.GetType("System.Int32"));
                VAT234.Columns.Add("8m", Type.GetType("System.Int32"));
                VAT234.Columns.Add("9IeTotalSale", Type.GetType("System.Int32"));
                VAT234.Columns.Add("9IeTotalTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("9IIdTotalSale", Type.GetType("System.Int32"));
                VAT234.Columns.Add("9IIdTotalTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("9IIITotalTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("9IIISales", Type.GetType("System.Int32"));
                VAT234.Columns.Add("9A", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10a", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10b", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10c", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10d", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10e", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10f", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10g", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10h", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10i", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10j", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10k", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10l", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10m", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10n", Type.GetType("System.Int32"));
                VAT234.Columns.Add("10o", Type.GetType("System.Int32"));
                VAT234.Columns.Add("11TotalSale", Type.GetType("System.Int32"));
                VAT234.Columns.Add("11TotalTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12aPurchase", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12b1Purchase", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12b2Purchase", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12aTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12b1Tax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12b2Tax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12cTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12dTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12eTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12fTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12gTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("12hTax", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Aa", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Ab", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Ac", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Ad", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Ae", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Af", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Ag", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Ba", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bb", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bc", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bd", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Be", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bf", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bg", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bh", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bi", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Bj", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Ca", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Cb", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Da", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Db", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13Dc", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13ETotalAmt", Type.GetType("System.Int32"));
                VAT234.Columns.Add("13FTotalAmt", Type.GetType("System.Int32"));
                // The 14 group mixes types: the identifier and period bounds are strings, while
                // the sales and amount fields after them are Int32.
                VAT234.Columns.Add("14CEONo", Type.GetType("System.String"));
                VAT234.Columns.Add("14EperiodFrom", Type.GetType("System.String"));
                VAT234.Columns.Add("14EperiodTo", Type.GetType("System.String"));
                VAT234.Columns.Add("14AeSales", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14AeAmt", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14BdSales", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14BdAmt", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14CSales", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14CAmt", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14DaSales", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14DaAmt", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14DbSales", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14DbAmt", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14DcSales", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14DcAmt", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14Ea", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14Eb", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14Ec", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14Ed", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14Ee", Type.GetType("System.Int32"));
                VAT234.Columns.Add("14Ef", Type.GetType("System.Int32"));
            }
            catch (Exception ex)
            {
                // A failure part way leaves the columns added so far in VAT234, and the error is
                // reported with this method's name.
                Fun.RaiseError(ex, "makeVAT234", "frmimportFromRem2.cs");
            }
        }
        #endregion
 

    }
}
