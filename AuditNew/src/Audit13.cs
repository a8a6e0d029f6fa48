/*
 * Recomputes the derived totals of one audit's part1new13 row from four schedule tables and a tax
 * sum in AuditDetails13new, then writes them back to the database. Part1Linking loads each source
 * with its own adapter query, pads any empty schedule with a blank row, and builds the figures in
 * dependency order: schedule sums first, then running totals built from them, then
 * audited-minus-recorded differences. One UPDATE then stores only the computed columns.
 * part1_onAuditIDnew separately loads the same part1 rows into the public rspart1 table for
 * callers to read. Both methods share the connection and the reused adapter fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    class Audit13
    {
        /// <summary>
        /// Built from frmSplash.dsn1 when the object is created and shared by both methods; the
        /// adapters open and close it around each Fill, and Part1Linking opens it itself only for
        /// the UPDATE.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Helper whose setValue results, taken from each cell's string form, feed every sum and
        /// difference below.
        /// </summary>
        Function Fun = new Function();
        string sql;
        /// <summary>
        /// Static, so one copy is shared by every instance of this class and by any other code that
        /// refers to it.
        /// </summary>
        public static string AuditChallantype, AuditMixChallantype;
        /// <summary>
        /// Public result of part1_onAuditIDnew. It starts as an empty table, so reading it before
        /// that call sees no rows, and each call replaces the reference rather than adding rows.
        /// </summary>
        public System.Data.DataTable rspart1 = new System.Data.DataTable();
        /// <summary>
        /// Ds and Da are replaced on every query in both methods, so after a call they refer only
        /// to the last query run.
        /// </summary>
        System.Data.DataSet Ds;
        SqlDataAdapter Da;
        public static string CustTinvat;
        /// <summary>
        /// Static values shared across all instances; neither method shown reads or writes them.
        /// </summary>
        public static double scheduleII_13b_a_r, scheduleII_13b_a_a, scheduleII_12a_pr, scheduleII_12a_tr, scheduleII_12a_pa, scheduleII_12a_ta, scheduleI_6b_a_a, scheduleI_6b_a_r, scheduleI_2_taxable_a, scheduleI_2_taxable_r, scheduleI_2_tax_a, scheduleI_2_tax_r;

        /// <summary>
        /// Loads every part1new13 row for the given audit into rspart1. It reads its own copy, so
        /// changes Part1Linking makes in the database show here only after this method is called
        /// again.
        /// </summary>
        public void part1_onAuditIDnew(Int64 iAuditID)
        {
            // The audit id is an Int64, so it goes into the text as plain digits.
            sql = "select * from part1new13 where auditid=" + iAuditID + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(sql, Con);
            // When the connection is closed, Fill opens it for the query and closes it again, so
            // no explicit Open is needed here.
            Da.Fill(Ds, "rspart1");
            rspart1 = Ds.Tables["rspart1"];
        }

        /// <summary>
        /// Recalculates and saves the linked part 1 totals for one audit. If the audit has no
        /// part1new13 row, everything is loaded but nothing is computed or written. Values the code
        /// does not derive, such as part1_tb2_vi_b_r, the viii, xii, xv, xii_i and xii_ii columns
        /// and part1_tb2_xi_a, are read from the stored part 1 row as they are and feed into the
        /// totals.
        /// </summary>
        public void Part1Linking(long iAuditID)
        {
            string strSQL;
            // These empty tables are placeholders; each is replaced by the table Fill produces
            // below.
            System.Data.DataTable rsLinkPart1 = new DataTable();
            System.Data.DataTable rsLinkSchedule1 = new DataTable();
            System.Data.DataTable rsLinkSchedule2 = new DataTable();
            System.Data.DataTable rsLinkSchedule3 = new DataTable();
            System.Data.DataTable rsLinkSchedule4 = new DataTable();
            System.Data.DataTable rsLinkAuditDetails = new DataTable();

            // Only the first row of each schedule table is read below.
            strSQL = "select * from part1new13 where auditid=" + iAuditID + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strSQL, Con);
            Da.Fill(Ds, "rsLinkPart1");
            rsLinkPart1 = Ds.Tables["rsLinkPart1"];

            strSQL = "select * from scheduleInew13 where auditid=" + iAuditID + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strSQL, Con);
            Da.Fill(Ds, "rsLinkSchedule1");
            rsLinkSchedule1 = Ds.Tables["rsLinkSchedule1"];

            strSQL = "select * from scheduleIInew13 where auditid=" + iAuditID + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strSQL, Con);
            Da.Fill(Ds, "rsLinkSchedule2");
            rsLinkSchedule2 = Ds.Tables["rsLinkSchedule2"];

            strSQL = "select * from scheduleIIInew13 where auditid=" + iAuditID + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strSQL, Con);
            Da.Fill(Ds, "rsLinkSchedule3");
            rsLinkSchedule3 = Ds.Tables["rsLinkSchedule3"];

            strSQL = "select * from scheduleIVnew13 where auditid=" + iAuditID + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strSQL, Con);
            Da.Fill(Ds, "rsLinkSchedule4");
            rsLinkSchedule4 = Ds.Tables["rsLinkSchedule4"];

            // A SUM with no GROUP BY always returns exactly one row, so Rows[0] exists below even
            // when no detail line matches. The sums are NULL in that case.
            strSQL = "select sum(Tax) as 'TaxR', sum(Tax1) as 'TaxA' from AuditDetails13new where ";
            // Only detail rows whose section is one of these four values add to the tax totals.
            strSQL += "(section='D' or section='SI233' or section='Other' or section='DEF') ";
            strSQL += "and auditid=" + iAuditID + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strSQL, Con);
            Da.Fill(Ds, "rsLinkAuditDetails");
            rsLinkAuditDetails = Ds.Tables["rsLinkAuditDetails"];

            // A schedule with no row yet for the audit counts as zero: a blank row stands in for it.
            foreach (DataTable rsLinkSchedule in new DataTable[] { rsLinkSchedule1, rsLinkSchedule2, rsLinkSchedule3, rsLinkSchedule4 })
                if (rsLinkSchedule.Rows.Count == 0)
                    rsLinkSchedule.Rows.Add(rsLinkSchedule.NewRow());

            // Every figure is written to the first part 1 row, and the UPDATE later applies those
            // values to all rows with this audit id.
            if (rsLinkPart1.Rows.Count > 0)
            {
                // Net figure over the four schedules: each schedule gives its first field minus
                // its second, and the four results are added. If the pairs yield 1000−200,
                // 500−100, 0−0 and 300−50, part1_tb2_i_r becomes 800+400+0+250 = 1450.
                rsLinkPart1.Rows[0]["part1_tb2_i_r"] = (Fun.setValue(rsLinkSchedule1.Rows[0]["GTOBooks_1a_r"].ToString()) - Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1b_r"].ToString())) + (Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_1_r"].ToString()) - Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_2_r"].ToString())) + (Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1a_r"].ToString()) - Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1b_r"].ToString())) + (Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_a_r"].ToString()) - Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_b_r"].ToString()));
                // Same formula over the _a fields. The _r and _a columns are kept side by side
                // throughout, and the differences computed later compare them.
                rsLinkPart1.Rows[0]["part1_tb2_i_a"] = (Fun.setValue(rsLinkSchedule1.Rows[0]["GTOBooks_1a_a"].ToString()) - Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1b_a"].ToString())) + (Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_1_a"].ToString()) - Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_2_a"].ToString())) + (Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1a_a"].ToString()) - Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1b_a"].ToString())) + (Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_a_a"].ToString()) - Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_b_a"].ToString()));

                // A plain sum with no subtraction, drawing on fields from all four schedules for
                // the _r column.
                rsLinkPart1.Rows[0]["part1_tb2_ii_r"] =
                    Fun.setValue(rsLinkSchedule1.Rows[0]["VATGR_1d_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1e_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["salesBT_1f_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["salesus81_1g_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["salesus5_1h_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1i_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["labourchargesplusnotliable_1j_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["salesTransit_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["salesUS3_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["purchaseEC_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule1.Rows[0]["medicineSale_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4b_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4c_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_7b_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1d_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1j_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1k_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1l_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1m_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1n_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1o_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1p_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1q_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_1_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_2_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_3_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_4_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bb_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bc_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2eb_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3b_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3c_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3d_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4b_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_d_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_e_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_f_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_g_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_h_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_i_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_j_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_k_r"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_l_r"].ToString());

                // The _a counterpart of the sum above. The two lists name the same fields in the
                // same order and differ only in the suffix, so a field added to one list has no
                // effect on the other.
                rsLinkPart1.Rows[0]["part1_tb2_ii_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["VATGR_1d_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1e_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["salesBT_1f_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["salesus81_1g_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["salesus5_1h_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1i_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["labourchargesplusnotliable_1j_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["salesTransit_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["salesUS3_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["purchaseEC_a"].ToString()) +
                Fun.setValue(rsLinkSchedule1.Rows[0]["medicineSale_a"].ToString()) +
                Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4b_a"].ToString())
                + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_4c_a"].ToString())
                + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_7b_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1d_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1j_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1k_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1l_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1m_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1n_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1o_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1p_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1q_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_1_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_2_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_3_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1r_4_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bb_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2bc_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2eb_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3b_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3c_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3d_a"].ToString())
                + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4b_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_d_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_e_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_f_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_g_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_h_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_i_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_j_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_k_a"].ToString())
                + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_l_a"].ToString());
                // Sums one field each from schedules I, II and IV and four fields from schedule
                // III.
                rsLinkPart1.Rows[0]["part1_tb2_iii_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1l_r"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_8_r"].ToString())
                    + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1s_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2f_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3e_r"].ToString())
                    + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4c_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_m_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iii_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_1l_a"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_8_a"].ToString())
                    + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_1s_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_2f_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_3e_a"].ToString())
                    + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_4c_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_4_m_a"].ToString());

                rsLinkPart1.Rows[0]["part1_tb2_iv_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2Tax"].ToString()) + Fun.setValue(rsLinkAuditDetails.Rows[0]["TaxR"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iv_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2Tax1"].ToString()) + Fun.setValue(rsLinkAuditDetails.Rows[0]["TaxA"].ToString());

                // Schedule II contributes nothing to this pair; only schedules I, III and IV are
                // added.
                rsLinkPart1.Rows[0]["part1_tb2_v_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2a_r"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_5a_r"].ToString())
                    + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_5a_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_v_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_2a_a"].ToString()) + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_5a_a"].ToString())
                    + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_5a_a"].ToString());

                // part1_tb2_vi_a comes from all four schedules. It has to be set before
                // part1_tb2_vii below, which reads it back from the row.
                rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_5e_tr"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_12d_tr"].ToString())
                    + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_8dt_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_8d_tr"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_5e_ta"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_12d_ta"].ToString())
                     + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_8dt_a"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_8d_ta"].ToString());

                // Draws only on schedule IV, adding its three tr (and, next, ta) fields.
                rsLinkPart1.Rows[0]["part1_tb2_x_r"] = Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_10d_a_tr"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_11d_a_tr"].ToString())
                    + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_12d_a_tr"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_x_a"] = Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_10d_a_ta"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_11d_a_ta"].ToString()) +
                    Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_12d_a_ta"].ToString());
                // Only the _r side of xi is derived here. part1_tb2_xi_a keeps its stored value,
                // and that stored value is what xii_b_a and xi_diff use.
                rsLinkPart1.Rows[0]["part1_tb2_xi_r"] = Fun.setValue(rsLinkSchedule1.Rows[0]["sch1_6b_d_r"].ToString()) + Fun.setValue(rsLinkSchedule2.Rows[0]["sch2_13b_c_r"].ToString())
                    + Fun.setValue(rsLinkSchedule3.Rows[0]["sch3_9bc_r"].ToString()) + Fun.setValue(rsLinkSchedule4.Rows[0]["sch4_9b_c_r"].ToString());

                // Adds the vi_a value just computed to the stored vi_b, vi_c, vi_d1, vi_d2 and
                // vi_d4 values; vi_d3 is not included. Moving this above the vi_a assignment would
                // make it pick up the old stored vi_a.
                rsLinkPart1.Rows[0]["part1_tb2_vii_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"].ToString())
                    + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_b_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_c_r"].ToString()) +
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d1_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d2_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d4_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vii_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"].ToString())
                    + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_c_a"].ToString()) +
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d1_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d2_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_d4_a"].ToString());

                // C# evaluates these terms left to right, so only vii is subtracted: ((iv + v) −
                // vii) + viii_1 + viii_2 + viii_3 + viii_4. With iv 100, v 20, vii 30 and viii
                // values 5, 0, 0, 0, ix = 95. The formula relies on iv, v and vii already being
                // set above.
                rsLinkPart1.Rows[0]["part1_tb2_ix_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_r"].ToString()) -
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_1_r"].ToString()) +
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_2_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_3_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_4_r"].ToString());
                // Same formula for the _a side, using this run's iv_a, v_a and vii_a and the
                // stored viii_*_a values.
                rsLinkPart1.Rows[0]["part1_tb2_ix_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_a"].ToString()) -
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_1_a"].ToString()) +
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_3_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_viii_4_a"].ToString());

                // Starts from ix and subtracts x, xi and the stored xii and xv values. With ix 95,
                // x 10, xi 5 and xii, xv both 0, xii_b = 80. It must come after ix, x and xi are
                // set.
                rsLinkPart1.Rows[0]["part1_tb2_xii_b_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_r"].ToString()) -
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_r"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_r"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xv_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xii_b_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_a"].ToString()) -
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xv_a"].ToString());

                // Adds the stored xii_i and xii_ii values to the xii_b just computed. With xii_b
                // 80 and the other two 0, xiii = 80.
                rsLinkPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_i_r"].ToString()) +
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_ii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_i_a"].ToString()) +
                    Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xii_ii_a"].ToString());

                // Each difference is the _a value minus the _r value. These come last so they see
                // this run's totals. For example, ii_a 1200 and ii_r 1000 give ii_diff = 200, and
                // a negative result means the _a side is lower.
                rsLinkPart1.Rows[0]["part1_tb2_ii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_iv_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_iv_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_v_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_v_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vi_a_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"].ToString());
                // Of the columns computed above, xii_b has no difference column here.
                rsLinkPart1.Rows[0]["part1_tb2_x_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_x_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xi_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xi_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_vii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_vii_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_ix_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_ix_r"].ToString());
                rsLinkPart1.Rows[0]["part1_tb2_xiii_diff"] = Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rsLinkPart1.Rows[0]["part1_tb2_xiii_r"].ToString());
                // Calling Open on a connection that is already open throws, so any open state is
                // closed first before opening it for the command.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
                Con.Open();

                // Only the computed columns and their differences are written. Stored inputs such
                // as vi_b, viii, xii and xv, and part1_tb2_xi_a, are left unchanged. Each value
                // goes into the SQL text through its string form.
                SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET part1_tb2_i_r=" + rsLinkPart1.Rows[0]["part1_tb2_i_r"] + ", part1_tb2_i_a=" + rsLinkPart1.Rows[0]["part1_tb2_i_a"] + ",part1_tb2_ii_r=" + rsLinkPart1.Rows[0]["part1_tb2_ii_r"] + ",part1_tb2_ii_a=" + rsLinkPart1.Rows[0]["part1_tb2_ii_a"] + ",part1_tb2_iii_r=" + rsLinkPart1.Rows[0]["part1_tb2_iii_r"] + ",part1_tb2_iii_a=" + rsLinkPart1.Rows[0]["part1_tb2_iii_a"] + ",part1_tb2_iv_r=" + rsLinkPart1.Rows[0]["part1_tb2_iv_r"] + ",part1_tb2_iv_a=" + rsLinkPart1.Rows[0]["part1_tb2_iv_a"] + ",part1_tb2_v_r=" + rsLinkPart1.Rows[0]["part1_tb2_v_r"] + ",part1_tb2_v_a=" + rsLinkPart1.Rows[0]["part1_tb2_v_a"] + ",part1_tb2_vi_a_r=" + rsLinkPart1.Rows[0]["part1_tb2_vi_a_r"] + ", part1_tb2_vi_a_a=" + rsLinkPart1.Rows[0]["part1_tb2_vi_a_a"] + ",part1_tb2_x_r= " + rsLinkPart1.Rows[0]["part1_tb2_x_r"] + ", part1_tb2_x_a= " + rsLinkPart1.Rows[0]["part1_tb2_x_a"] + ",part1_tb2_xi_r=" + rsLinkPart1.Rows[0]["part1_tb2_xi_r"] + ",part1_tb2_vii_r=" + rsLinkPart1.Rows[0]["part1_tb2_vii_r"] + ",part1_tb2_vii_a=" + rsLinkPart1.Rows[0]["part1_tb2_vii_a"] + ",part1_tb2_ix_r= " + rsLinkPart1.Rows[0]["part1_tb2_ix_r"] + ",part1_tb2_ix_a=" + rsLinkPart1.Rows[0]["part1_tb2_ix_a"] + ",part1_tb2_xii_b_r=" + rsLinkPart1.Rows[0]["part1_tb2_xii_b_r"] + ",part1_tb2_xii_b_a=" + rsLinkPart1.Rows[0]["part1_tb2_xii_b_a"] + ",part1_tb2_xiii_r=" + rsLinkPart1.Rows[0]["part1_tb2_xiii_r"] + ",part1_tb2_xiii_a= " + rsLinkPart1.Rows[0]["part1_tb2_xiii_a"] + ",part1_tb2_ii_diff= " + rsLinkPart1.Rows[0]["part1_tb2_ii_diff"] + ",part1_tb2_iii_diff= " + rsLinkPart1.Rows[0]["part1_tb2_iii_diff"] + ",part1_tb2_iv_diff= " + rsLinkPart1.Rows[0]["part1_tb2_iv_diff"] + ", part1_tb2_v_diff= " + rsLinkPart1.Rows[0]["part1_tb2_v_diff"] + ", part1_tb2_vi_a_diff= " + rsLinkPart1.Rows[0]["part1_tb2_vi_a_diff"] + ",part1_tb2_x_diff= " + rsLinkPart1.Rows[0]["part1_tb2_x_diff"] + ",part1_tb2_xi_diff=" + rsLinkPart1.Rows[0]["part1_tb2_xi_diff"] + ",part1_tb2_vii_diff=" + rsLinkPart1.Rows[0]["part1_tb2_vii_diff"] + ",part1_tb2_ix_diff= " + rsLinkPart1.Rows[0]["part1_tb2_ix_diff"] + ",part1_tb2_xiii_diff=" + rsLinkPart1.Rows[0]["part1_tb2_xiii_diff"] + " where auditid =" + iAuditID + " ", Con);
                // Running the command applies the UPDATE; nothing is read from the reader it
                // returns.
                cmd.ExecuteReader();
                // Closing here restores the closed state that the adapters in both methods expect
                // when they open and close the connection themselves.
                Con.Close();
            }
            // Empties the local tables after the write. The public rspart1 is a separate table and
            // is not affected.
            rsLinkPart1.Clear();
            rsLinkSchedule1.Clear();
            rsLinkSchedule2.Clear();
            rsLinkSchedule3.Clear();
            rsLinkSchedule4.Clear();
            rsLinkAuditDetails.Clear();
        }
    }
}
