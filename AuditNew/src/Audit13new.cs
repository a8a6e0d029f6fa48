/*
 * Recomputes one audit's summary figures from its stored schedule tables and writes them back to
 * part1new13. Part1Linking reads four schedule tables and a tax sum, then fills in the first
 * part1new13 row for the audit. It builds each figure twice, once from the _r columns and once
 * from the matching _a columns. It then derives running totals and a-minus-r differences in a
 * fixed order and saves them with one UPDATE. part1_onAuditIDnew only loads that audit's
 * part1new13 rows into a public table, and both methods reuse the same connection, data set and
 * adapter fields.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace AuditNew
{
     class Audit13new
    {
        /// <summary>
        /// Built once per instance from the connection string frmSplash.dsn1 and shared by every
        /// query and the UPDATE below. Fill opens and closes it on its own when it is closed, while
        /// the UPDATE opens it explicitly.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        Function Fun = new Function();
        /// <summary>
        /// Public statics hold one value per program, shared by every instance and settable without
        /// creating one.
        /// </summary>
        public static string AuditChallantype;
        public static string AuditMixChallantype;
        public static string CustTinvat;
        /// <summary>
        /// Each query overwrites sql, Ds and Da, so they only ever describe the most recent load.
        /// </summary>
        string sql;
        System.Data.DataSet Ds;
        SqlDataAdapter Da;
        /// <summary>
        /// Starts as an empty table and is replaced, not refilled, by part1_onAuditIDnew, so
        /// callers holding the old reference keep the old rows.
        /// </summary>
        public DataTable rspart1 = new DataTable();
        
        /// <summary>
        /// Static figures named after schedule lines and their _r/_a or _pr/_tr/_pa/_ta suffixes.
        /// As statics they keep their values between audits until something assigns them again.
        /// </summary>
        public static double scheduleII_13b_a_r;
        public static double scheduleII_13b_a_a;
        public static double scheduleII_12a_pr;
        public static double scheduleII_12a_tr;
        public static double scheduleII_12a_pa;
        public static double scheduleII_12a_ta;
        public static double scheduleI_6b_a_a;
        public static double scheduleI_6b_a_r;
        public static double scheduleI_2_taxable_a;
        public static double scheduleI_2_taxable_r;
        public static double scheduleI_2_tax_a;
        public static double scheduleI_2_tax_r;

        /// <summary>
        /// Loads every part1new13 row for the audit into rspart1. If the audit has no row, rspart1
        /// ends up as an empty table with the query's columns rather than null.
        /// </summary>
        public void part1_onAuditIDnew(long iAuditID)
        {
            sql = "select * from part1new13 where auditid=" + iAuditID;
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(sql, Con);
            Da.Fill(Ds, "rspart1");
            // The table is looked up by the same name passed to Fill, which is what ties the
            // result to rspart1.
            rspart1 = Ds.Tables["rspart1"];
        }

        /// <summary>
        /// Recalculates the part1new13 figures for one audit from the stored schedules and audit
        /// details, then saves them. If the audit has no part1new13 row, nothing is computed or
        /// written and the loaded tables are only cleared.
        /// </summary>
        public void Part1Linking(long iAuditID)
        {
            // This local hides the field of the same name, so the field keeps whatever
            // part1_onAuditIDnew last put there.
            string sql;


            DataTable rsLinkPart1 = new DataTable();
            sql = "select * from part1new13 where auditid=" + iAuditID;
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(sql, Con);
            Da.Fill(Ds, "rsLinkPart1");
            rsLinkPart1 = Ds.Tables["rsLinkPart1"];


            DataTable rsLinkSchedule1 = new DataTable();
            sql = "select * from scheduleInew13 where auditid=" + iAuditID;
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(sql, Con);
            Da.Fill(Ds, "rsLinkSchedule1");
            rsLinkSchedule1 = Ds.Tables["rsLinkSchedule1"];

            DataTable rsLinkSchedule2 = new DataTable();
            sql = "select * from scheduleIInew where auditid=" + iAuditID;
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(sql, Con);
            Da.Fill(Ds, "rsLinkSchedule2");
            rsLinkSchedule2 = Ds.Tables["rsLinkSchedule2"];

            DataTable rsLinkSchedule3 = new DataTable();
            sql = "select * from scheduleIIInew where auditid=" + iAuditID;
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(sql, Con);
            Da.Fill(Ds, "rsLinkSchedule3");
            rsLinkSchedule3 = Ds.Tables["rsLinkSchedule3"];


            DataTable rsLinkSchedule4 = new DataTable();
            sql = "select * from scheduleIVnew where auditid=" + iAuditID;
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(sql, Con);
            Da.Fill(Ds, "rsLinkSchedule4");
            rsLinkSchedule4 = Ds.Tables["rsLinkSchedule4"];



            // An aggregate with no GROUP BY returns exactly one row even when no detail rows
            // match, so Rows[0] below can be read without padding; the sums then arrive as
            // database nulls.
            DataTable rsLinkAuditDetails = new DataTable();
            // Only the sections D, SI233, Other and DEF contribute. TaxR totals Tax and TaxA
            // totals Tax1, and they feed the iv line of the _r and _a figures respectively.
            sql = "select sum(Tax) as 'TaxR', sum(Tax1) as 'TaxA' from AuditDetails09new where (section='D' or section='SI233' or section='Other' or section='DEF') and auditid=" + iAuditID;
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(sql, Con);
            Da.Fill(Ds, "rsLinkAuditDetails");
            rsLinkAuditDetails = Ds.Tables["rsLinkAuditDetails"];

            // A schedule with no row yet for the audit counts as zero: a blank row stands in for it.
            foreach (DataTable rsLinkSchedule in new DataTable[] { rsLinkSchedule1, rsLinkSchedule2, rsLinkSchedule3, rsLinkSchedule4 })
                if (rsLinkSchedule.Rows.Count == 0)
                    rsLinkSchedule.Rows.Add(rsLinkSchedule.NewRow());

            // Only the first part1new13 row is computed. The UPDATE below applies its values to
            // every part1new13 row carrying this auditid.
            if (rsLinkPart1.Rows.Count > 0)
            {
                // The i figure is the sum of four differences, one from each schedule. For
                // example, GTOBooks_1a_r 1000 minus sch1_1b_r 100, plus sch2_1_r 50 minus sch2_2_r
                // 10, with schedules 3 and 4 blank, gives 940. Each cell is passed as its string
                // form to Fun.setValue and the results are combined as numbers.
                rsLinkPart1.Rows[0]["part1_tb2_i_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["GTOBooks_1a_r"].ToString()) - Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1b_r"].ToString()) + (Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_1_r"].ToString()) - Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_2_r"].ToString())) + (Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1a_r"].ToString()) - Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1b_r"].ToString())) + (Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_a_r"].ToString()) - Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_b_r"].ToString()));
                // Same formula as the line above over the _a columns; keeping the two lines
                // column-for-column in step is what makes the later _diff values meaningful.
                rsLinkPart1.Rows[0]["part1_tb2_i_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["GTOBooks_1a_a"].ToString()) - Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1b_a"].ToString()) + (Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_1_a"].ToString()) - Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_2_a"].ToString())) + (Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1a_a"].ToString()) - Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1b_a"].ToString())) + (Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_a_a"].ToString()) - Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_b_a"].ToString()));
                // The ii figure is a straight sum of many columns across all four schedules, with
                // nothing subtracted. Adding a column here also needs the matching _a column on
                // the next line.
                rsLinkPart1.Rows[0]["part1_tb2_ii_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["VATGR_1d_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1e_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesBT_1f_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesus81_1g_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesus5_1h_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1i_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["labourchargesplusnotliable_1j_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesTransit_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesUS3_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["purchaseEC_r"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["medicineSale_r"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4b_r"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4c_r"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_7b_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1d_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1j_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1k_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1l_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1m_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1n_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1o_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1p_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1q_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_1_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_2_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_3_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_4_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bb_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bc_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2eb_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3b_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3c_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3d_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4b_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_d_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_e_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_f_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_g_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_h_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_i_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_j_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_k_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_l_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_ii_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["VATGR_1d_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1e_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesBT_1f_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesus81_1g_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesus5_1h_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1i_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["labourchargesplusnotliable_1j_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesTransit_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["salesUS3_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["purchaseEC_a"].ToString()) + Fun.setValue(rsLinkSchedule1.Rows[0]["medicineSale_a"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4b_a"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4c_a"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_7b_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1d_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1j_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1k_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1l_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1m_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1n_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1o_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1p_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1q_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_1_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_2_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_3_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_4_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bb_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bc_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2eb_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3b_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3c_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3d_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4b_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_d_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_e_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_f_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_g_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_h_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_i_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_j_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_k_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_l_a"].ToString());
                // The iii figure sums one or more columns from each schedule: sch1_1l, sch2_8,
                // four schedule 3 lines and sch4_4_m.
                rsLinkPart1.Rows[0]["part1_tb2_iii_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1l_r"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_8_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1s_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2f_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3e_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4c_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_m_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iii_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1l_a"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_8_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1s_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2f_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3e_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4c_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_m_a"].ToString());
                // The iv figure is schedule 1's tax column plus the audit-detail sum. The _r side
                // uses sch1_2Tax with TaxR, and the _a side uses sch1_2Tax1 with TaxA.
                rsLinkPart1.Rows[0]["part1_tb2_iv_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2Tax"].ToString()) + Fun.setValue(rsLinkAuditDetails.Rows[0]["TaxR"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iv_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2Tax1"].ToString()) + Fun.setValue(rsLinkAuditDetails.Rows[0]["TaxA"].ToString());
                // Schedule 2 has no part in the v figure; only schedules 1, 3 and 4 contribute.
                rsLinkPart1.Rows[0]["part1_tb2_v_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2a_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_5a_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_5a_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_v_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2a_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_5a_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_5a_a"].ToString());
                // The vi_a figure must be computed before the vii lines below, which read it back
                // from the row. Moving these two lines after them would make vii use the
                // previously stored value.
                rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_5e_tr"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_12d_tr"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_8dt_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_8d_tr"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_5e_ta"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_12d_ta"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_8dt_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_8d_ta"].ToString());
                // The x figure comes from schedule 4 alone, summing three of its columns.
                rsLinkPart1.Rows[0]["part1_tb2_x_r"] = Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_10d_a_tr"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_11d_a_tr"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_12d_a_tr"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_x_a"] = Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_10d_a_ta"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_11d_a_ta"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_12d_a_ta"].ToString());
                // Only the _r side of xi is recomputed. part1_tb2_xi_a is read later exactly as it
                // was stored, so xi_diff compares a stored value with a fresh one.
                rsLinkPart1.Rows[0]["part1_tb2_xi_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_6b_d_r"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_13b_c_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_9bc_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_9b_c_r"].ToString());
                // The vii figure totals vi_a, just computed, with the row's own vi_b, vi_c, vi_d1,
                // vi_d2 and vi_d4 as stored. Those other vi lines are never recomputed or written
                // here.
                rsLinkPart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_b_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_c_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d1_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d2_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d4_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_c_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d1_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d2_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d4_a"].ToString());
                // ix = iv + v - vii + viii_1..viii_4, using iv, v and vii as computed above. For
                // example, iv 500, v 100, vii 200 and every viii at 0 give ix 400.
                rsLinkPart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_r"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_1_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_2_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_3_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_4_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_1_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_3_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_4_a"].ToString());
                // xii_b = ix - (x - xi - xii) - xv, and the brackets matter. With ix 400, x 150,
                // xi 30, xii 20 and xv 10, the bracket is 100 and xii_b is 290; without them it
                // would be 230.
                rsLinkPart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_r"].ToString()) - (Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_r"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_r"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_r"].ToString())) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xv_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_a"].ToString()) - (Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_a"].ToString())) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xv_a"].ToString());
                // xiii adds the stored xii_i and xii_ii to the xii_b just computed, so it must
                // come after the two lines above.
                rsLinkPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_i_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_ii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_i_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_ii_a"].ToString());
                // Every _diff is the _a value minus the _r value; for example, ii_a 1200 and ii_r
                // 1000 give ii_diff 200. The diffs run last so that each reads its figures after
                // they are recomputed.
                rsLinkPart1.Rows[0]["part1_tb2_ii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iv_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_v_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vi_a_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_x_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xi_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_ix_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xiii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xiii_r"].ToString());

                // SqlConnection.Open throws if the connection is already open, so it is first
                // closed when needed to guarantee Open succeeds.
                if (Con.State == System.Data.ConnectionState.Open)
                Con.Close();
                Con.Open();
                // Only the figures recomputed above are written; lines such as vi_b, viii, xi_a,
                // xii and xv keep their stored values. Each value goes into the statement as the
                // string form of the row cell.
                SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET part1_tb2_i_r=" + rsLinkPart1.Rows[0]["part1_tb2_i_r"]
                    + ", part1_tb2_i_a=" + rsLinkPart1.Rows[0]["part1_tb2_i_a"] + ",part1_tb2_ii_r=" +
                    rsLinkPart1.Rows[0]["part1_tb2_ii_r"] + ",part1_tb2_ii_a=" + rsLinkPart1.Rows[0]["part1_tb2_ii_a"] + ",part1_tb2_iii_r=" +
                    rsLinkPart1.Rows[0]["part1_tb2_iii_r"] + ",part1_tb2_iii_a=" + rsLinkPart1.Rows[0]["part1_tb2_iii_a"] +
                     ",part1_tb2_iv_r=" + rsLinkPart1.Rows[0]["part1_tb2_iv_r"] +",part1_tb2_iv_a=" + rsLinkPart1.Rows[0]["part1_tb2_iv_a"]
                     +  ",part1_tb2_v_r=" + rsLinkPart1.Rows[0]["part1_tb2_v_r"] +
                    ",part1_tb2_v_a=" + rsLinkPart1.Rows[0]["part1_tb2_v_a"] + ",part1_tb2_vi_a_r=" + rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"] +
                  ", part1_tb2_vi_a_a=" +
                   rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"] + ",part1_tb2_x_r= " +
                  rsLinkPart1.Rows[0]["part1_tb2_x_r"] + ", part1_tb2_x_a= " +
                   rsLinkPart1.Rows[0]["part1_tb2_x_a"] + ",part1_tb2_xi_r=" +
                  rsLinkPart1.Rows[0]["part1_tb2_xi_r"] + ",part1_tb2_vii_r=" +
                  rsLinkPart1.Rows[0]["part1_tb2_vii_r"] + ",part1_tb2_vii_a="
                  + rsLinkPart1.Rows[0]["part1_tb2_vii_a"] + ",part1_tb2_ix_r= " + rsLinkPart1.Rows[0]["part1_tb2_ix_r"] + ",part1_tb2_ix_a=" + rsLinkPart1.Rows[0]["part1_tb2_ix_a"] +
                    ",part1_tb2_xii_b_r=" + rsLinkPart1.Rows[0]["part1_tb2_xii_b_r"] + ",part1_tb2_xii_b_a=" + rsLinkPart1.Rows[0]["part1_tb2_xii_b_a"] +
                    ",part1_tb2_xiii_r=" + rsLinkPart1.Rows[0]["part1_tb2_xiii_r"] + ",part1_tb2_xiii_a= " + rsLinkPart1.Rows[0]["part1_tb2_xiii_a"] +
                    ",part1_tb2_ii_diff= " + rsLinkPart1.Rows[0]["part1_tb2_ii_diff"] +
                    ",part1_tb2_iii_diff= " + rsLinkPart1.Rows[0]["part1_tb2_iii_diff"] +
                    ",part1_tb2_iv_diff= " + rsLinkPart1.Rows[0]["part1_tb2_iv_diff"] +
                    ", part1_tb2_v_diff= " + rsLinkPart1.Rows[0]["part1_tb2_v_diff"] +
                    ", part1_tb2_vi_a_diff= " + rsLinkPart1.Rows[0]["part1_tb2_vi_a_diff"] +
                    ",part1_tb2_x_diff= " + rsLinkPart1.Rows[0]["part1_tb2_x_diff"] +
                    ",part1_tb2_xi_diff=" + rsLinkPart1.Rows[0]["part1_tb2_xi_diff"] +
                    ",part1_tb2_vii_diff=" + rsLinkPart1.Rows[0]["part1_tb2_vii_diff"] +
                    ",part1_tb2_ix_diff= " + rsLinkPart1.Rows[0]["part1_tb2_ix_diff"] +
                    ",part1_tb2_xiii_diff=" + rsLinkPart1.Rows[0]["part1_tb2_xiii_diff"] + " where auditid =" + iAuditID, Con);
                // The UPDATE runs at this point; the connection is closed straight afterwards.
                cmd.ExecuteReader();
                Con.Close();
            }
            // Clearing the local tables only empties the in-memory rows. The database already
            // holds the saved figures, and rspart1 is unaffected.
            rsLinkPart1.Clear();
            rsLinkSchedule1.Clear();
            rsLinkSchedule2.Clear();
            rsLinkSchedule3.Clear();
            rsLinkSchedule4.Clear();
            rsLinkAuditDetails.Clear();
        }

        
    }
}
