/*
 * Saves one imported return into the audit database and sets up the column layout of a second
 * return table. SaveToVAT233 reads row 0 of the form's VAT233 table and the parallel TaxRate, Net
 * and TaxAmt arrays. It updates the part1new13 row found by excelpart1id, then inserts rows for
 * audit excelAudit13new into schedule III, the rate details, annexure E, the TDS annexure and the
 * schedule I, II and IV tables. Each table step follows one pattern on the shared Con: fill a
 * DataTable, add or change rows, let a SqlCommandBuilder derive the SQL, then call Update.
 * makeVAT234 only adds typed columns to VAT234, which must exist before any VAT234 row can hold
 * these fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace AuditNew
{
public partial class frmimportFromRem3 : System.Windows.Forms.Form
{
    #region SaveToVAT233
    /// <summary>
    /// Writes row 0 of VAT233 into the audit tables in one pass. VAT233 must have at least one row
    /// holding every column read here. Each Net and TaxAmt array must be at least as long as its
    /// TaxRate array. If either condition fails, the indexing throws and the catch ends the method.
    /// </summary>
    private void SaveToVAT233()
    {
        // Each step below commits its own Update and no transaction spans them. An exception part
        // way through leaves the tables already written as they are and skips the remaining steps.
        try
        {
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dtt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();
            DataTable dt5 = new DataTable();
            // Con is shared form state and is opened only when closed. After Fill and Update the
            // adapters leave it in the state they found it, so it stays open until closed
            // explicitly.
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            // Loads the existing part1new13 row by excelpart1id. The command builder below derives
            // its UPDATE from this same select, which needs the table's key among the returned
            // columns.
            SqlDataAdapter Da = new SqlDataAdapter("select * from part1new13 where part1id=" + excelpart1id, Con);
            dt.Clear();
            Da.Fill(dt);
            // With no matching row the part1 block is skipped and the method goes straight on to
            // the inserts.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                // Each source figure is written to both the _r and the _a column of a pair, so the
                // two start out equal.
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
                // d1 has no source field and is set to zero in both columns; it still counts as a
                // term in the vii totals below.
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
                // Totals are computed from the values just stored in dr, read back as text and
                // passed through Fun.setValue before the arithmetic. For example, 6a = 1000 and 6q
                // = 200 give ii = 800.
                dr["part1_tb2_ii_r"] = Fun.setValue(dr["part1_tb2_i_r"].ToString()) - Fun.setValue(dr["part1_tb2_iii_r"].ToString());
                dr["part1_tb2_ii_a"] = Fun.setValue(dr["part1_tb2_i_a"].ToString()) - Fun.setValue(dr["part1_tb2_iii_a"].ToString());
                // vii is the sum of the six vi parts a, b, c, d1, d2 and d3. With d1 at 0, 13ftax
                // 100, 14ac 20, 14ag 30, 14ae 5 and 14af 5, it comes to 160.
                dr["part1_tb2_vii_r"] = Fun.setValue(dr["part1_tb2_vi_a_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_b_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_c_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d1_r"].ToString()) +
                Fun.setValue(dr["part1_tb2_vi_d2_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d3_r"].ToString());
                dr["part1_tb2_vii_a"] = Fun.setValue(dr["part1_tb2_vi_a_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_c_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d1_a"].ToString()) +
                Fun.setValue(dr["part1_tb2_vi_d2_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d3_a"].ToString());

                // ix is not assigned in this method, so xii_b uses whatever ix the loaded row
                // already held, minus xi taken from 14bc.
                dr["part1_tb2_xii_b_r"] = Fun.setValue(dr["part1_tb2_ix_r"].ToString()) - Fun.setValue(dr["part1_tb2_xi_r"].ToString());
                dr["part1_tb2_xii_b_a"] = Fun.setValue(dr["part1_tb2_ix_a"].ToString()) - Fun.setValue(dr["part1_tb2_xi_a"].ToString());


                // xiii reads xii_b, so it has to come after the lines above. For example, ix 500,
                // xi 120 and xii_i 80 give xii_b 380 and then xiii 300.
                dr["part1_tb2_xiii_r"] = Fun.setValue(dr["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(dr["part1_tb2_xii_i_r"].ToString());
                dr["part1_tb2_xiii_a"] = Fun.setValue(dr["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(dr["part1_tb2_xii_i_a"].ToString());


                // ImportRow appends a copy that keeps the row's original and current values and
                // its Modified state. RemoveAt(0) then takes the original out of the collection
                // without marking it Deleted, so Update sees one Modified row and issues a single
                // UPDATE.
                dt.ImportRow(dr);
                dt.Rows.RemoveAt(0);

                SqlCommandBuilder sqlc = new SqlCommandBuilder(Da);
                // Update writes through the UPDATE the builder generated. The connection is closed
                // right after and reopened below.
                Da.Update(dt);
                if (Con.State == ConnectionState.Open)
                    Con.Close();

            }
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            // The always-false filter 1=2 returns no rows but gives dt2 the table's column schema.
            // NewRow therefore has every column, and the builder can derive an INSERT.
            SqlDataAdapter Da1 = new SqlDataAdapter("select * from scheduleIIInew13 where 1=2", Con);
            dt2.Clear();
            Da1.Fill(dt2);
            DataRow dr1 = dt2.NewRow();
            // The row is tied to the audit by excelAudit13new, converted to text for the auditid
            // column.
            dr1["auditid"] = Convert.ToString(excelAudit13new);
            // Group 6 of VAT233 fills section 1 of the schedule. Further down, group 7 fills
            // section 2, group 8 section 3, group 9 section 4, 10A section 5, group 11 section 6,
            // group 13 section 8 and group 14 section 9.
            dr1["sch3_1a_r"] = VAT233.Rows[0]["6a"];
            dr1["sch3_1a_a"] = VAT233.Rows[0]["6a"];
            dr1["sch3_1d_r"] = VAT233.Rows[0]["6b"];
            dr1["sch3_1d_a"] = VAT233.Rows[0]["6b"];
            dr1["sch3_1e_r"] = VAT233.Rows[0]["6c"];
            dr1["sch3_1e_a"] = VAT233.Rows[0]["6c"];
            dr1["sch3_1f_r"] = VAT233.Rows[0]["6d"];
            dr1["sch3_1f_a"] = VAT233.Rows[0]["6d"];
            dr1["sch3_1g_r"] = VAT233.Rows[0]["6e"];
            dr1["sch3_1g_a"] = VAT233.Rows[0]["6e"];
            dr1["sch3_1h_r"] = VAT233.Rows[0]["6f"];
            dr1["sch3_1h_a"] = VAT233.Rows[0]["6f"];
            dr1["sch3_1i_r"] = VAT233.Rows[0]["6g"];
            dr1["sch3_1i_a"] = VAT233.Rows[0]["6g"];
            dr1["sch3_1j_r"] = VAT233.Rows[0]["6h"];
            dr1["sch3_1j_a"] = VAT233.Rows[0]["6h"];
            dr1["sch3_1k_r"] = VAT233.Rows[0]["6i"];
            dr1["sch3_1k_a"] = VAT233.Rows[0]["6i"];
            dr1["sch3_1l_r"] = VAT233.Rows[0]["6j"];
            dr1["sch3_1l_a"] = VAT233.Rows[0]["6j"];
            // The letters do not line up here: 6n feeds 1m, and 6k, 6l and 6m feed 1n, 1o and 1p.
            dr1["sch3_1m_r"] = VAT233.Rows[0]["6n"];
            dr1["sch3_1m_a"] = VAT233.Rows[0]["6n"];
            dr1["sch3_1n_r"] = VAT233.Rows[0]["6k"];
            dr1["sch3_1n_a"] = VAT233.Rows[0]["6k"];
            dr1["sch3_1o_r"] = VAT233.Rows[0]["6l"];
            dr1["sch3_1o_a"] = VAT233.Rows[0]["6l"];
            dr1["sch3_1p_r"] = VAT233.Rows[0]["6m"];
            dr1["sch3_1p_a"] = VAT233.Rows[0]["6m"];
            dr1["sch3_1q_r"] = VAT233.Rows[0]["6o"];
            dr1["sch3_1q_a"] = VAT233.Rows[0]["6o"];
            dr1["sch3_1r_4_r"] = VAT233.Rows[0]["6p"];
            dr1["sch3_1r_4_a"] = VAT233.Rows[0]["6p"];
            // The label columns sch3_1r_4 and, further down, sch3_6n_4 hold fixed captions beside
            // their figures.
            dr1["sch3_1r_4"] = "Other Deductions";

            dr1["sch3_2a_r"] = VAT233.Rows[0]["7a"];
            dr1["sch3_2a_a"] = VAT233.Rows[0]["7a"];
            dr1["sch3_2ba_r"] = VAT233.Rows[0]["7ba"];
            dr1["sch3_2ba_a"] = VAT233.Rows[0]["7ba"];
            dr1["sch3_2bb_r"] = VAT233.Rows[0]["7bb"];
            dr1["sch3_2bb_a"] = VAT233.Rows[0]["7bb"];
            dr1["sch3_2bc_r"] = VAT233.Rows[0]["7bc"];
            dr1["sch3_2bc_a"] = VAT233.Rows[0]["7bc"];
            dr1["sch3_2ca_r"] = VAT233.Rows[0]["7ca"];
            dr1["sch3_2ca_a"] = VAT233.Rows[0]["7ca"];
            dr1["sch3_2da_r"] = VAT233.Rows[0]["7da"];
            dr1["sch3_2da_a"] = VAT233.Rows[0]["7da"];
            dr1["sch3_2ea_r"] = VAT233.Rows[0]["7ea"];
            dr1["sch3_2ea_a"] = VAT233.Rows[0]["7ea"];
            dr1["sch3_2eb_r"] = VAT233.Rows[0]["7eb"];
            dr1["sch3_2eb_a"] = VAT233.Rows[0]["7eb"];
            dr1["sch3_2ec_r"] = VAT233.Rows[0]["7ec"];
            dr1["sch3_2ec_a"] = VAT233.Rows[0]["7ec"];

            dr1["sch3_3a_r"] = VAT233.Rows[0]["8a"];
            dr1["sch3_3a_a"] = VAT233.Rows[0]["8a"];
            dr1["sch3_3b_r"] = VAT233.Rows[0]["8b"];
            dr1["sch3_3b_a"] = VAT233.Rows[0]["8b"];
            dr1["sch3_3c_r"] = VAT233.Rows[0]["8c"];
            dr1["sch3_3c_a"] = VAT233.Rows[0]["8c"];
            dr1["sch3_3d_r"] = VAT233.Rows[0]["8d"];
            dr1["sch3_3d_a"] = VAT233.Rows[0]["8d"];

            dr1["sch3_4a_r"] = VAT233.Rows[0]["9a"];
            dr1["sch3_4a_a"] = VAT233.Rows[0]["9a"];
            dr1["sch3_4b_r"] = VAT233.Rows[0]["9b"];
            dr1["sch3_4b_a"] = VAT233.Rows[0]["9b"];

            // 10A also fed part1_tb2_v above, so both tables get the same value.
            dr1["sch3_5a_r"] = VAT233.Rows[0]["10A"];
            dr1["sch3_5a_a"] = VAT233.Rows[0]["10A"];

            dr1["sch3_6a_r"] = VAT233.Rows[0]["11a"];
            dr1["sch3_6a_a"] = VAT233.Rows[0]["11a"];
            dr1["sch3_6d_r"] = VAT233.Rows[0]["11b"];
            dr1["sch3_6d_a"] = VAT233.Rows[0]["11b"];
            dr1["sch3_6e_r"] = VAT233.Rows[0]["11c"];
            dr1["sch3_6e_a"] = VAT233.Rows[0]["11c"];
            dr1["sch3_6f_r"] = VAT233.Rows[0]["11d"];
            dr1["sch3_6f_a"] = VAT233.Rows[0]["11d"];
            dr1["sch3_6g_r"] = VAT233.Rows[0]["11e"];
            dr1["sch3_6g_a"] = VAT233.Rows[0]["11e"];
            dr1["sch3_6h_r"] = VAT233.Rows[0]["11f"];
            dr1["sch3_6h_a"] = VAT233.Rows[0]["11f"];
            dr1["sch3_6i_r"] = VAT233.Rows[0]["11g"];
            dr1["sch3_6i_a"] = VAT233.Rows[0]["11g"];
            dr1["sch3_6j_r"] = VAT233.Rows[0]["11h"];
            dr1["sch3_6j_a"] = VAT233.Rows[0]["11h"];
            dr1["sch3_6k_r"] = VAT233.Rows[0]["11i"];
            dr1["sch3_6k_a"] = VAT233.Rows[0]["11i"];
            dr1["sch3_6l_r"] = VAT233.Rows[0]["11j"];
            dr1["sch3_6l_a"] = VAT233.Rows[0]["11j"];
            dr1["sch3_6m_r"] = VAT233.Rows[0]["11k"];
            dr1["sch3_6m_a"] = VAT233.Rows[0]["11k"];
            dr1["sch3_6n_4_r"] = VAT233.Rows[0]["11l"];
            dr1["sch3_6n_4_a"] = VAT233.Rows[0]["11l"];
            dr1["sch3_6n_4"] = "Other Reduction";



            // Section 8 keeps purchase and tax amounts in separate p and t columns for each of a,
            // b1, b2 and c.
            dr1["sch3_8ap_r"] = VAT233.Rows[0]["13apurchase"];
            dr1["sch3_8ap_a"] = VAT233.Rows[0]["13apurchase"];
            dr1["sch3_8at_r"] = VAT233.Rows[0]["13atax"];
            dr1["sch3_8at_a"] = VAT233.Rows[0]["13atax"];
            dr1["sch3_8b1p_r"] = VAT233.Rows[0]["13b1purchase"];
            dr1["sch3_8b1p_a"] = VAT233.Rows[0]["13b1purchase"];
            dr1["sch3_8b1t_r"] = VAT233.Rows[0]["13b1tax"];
            dr1["sch3_8b1t_a"] = VAT233.Rows[0]["13b1tax"];
            dr1["sch3_8b2p_r"] = VAT233.Rows[0]["13b2purchase"];
            dr1["sch3_8b2p_a"] = VAT233.Rows[0]["13b2purchase"];
            dr1["sch3_8b2t_r"] = VAT233.Rows[0]["13b2tax"];
            dr1["sch3_8b2t_a"] = VAT233.Rows[0]["13b2tax"];
            dr1["sch3_8cp_r"] = VAT233.Rows[0]["13cpurchase"];
            dr1["sch3_8cp_a"] = VAT233.Rows[0]["13cpurchase"];
            dr1["sch3_8ct_r"] = VAT233.Rows[0]["13ctax"];
            dr1["sch3_8ct_a"] = VAT233.Rows[0]["13ctax"];

            // Most of these group 14 fields (14ac, 14ae, 14af, 14ag, 14bc, 14bd, 14bf) were also
            // written to part1 above, so the two tables carry the same figures. 14ba and 14be
            // appear only here.
            dr1["sch3_9ab_r"] = VAT233.Rows[0]["14ac"];
            dr1["sch3_9ab_a"] = VAT233.Rows[0]["14ac"];
            dr1["sch3_9ad_r"] = VAT233.Rows[0]["14ae"];
            dr1["sch3_9ad_a"] = VAT233.Rows[0]["14ae"];
            dr1["sch3_9ae_r"] = VAT233.Rows[0]["14af"];
            dr1["sch3_9ae_a"] = VAT233.Rows[0]["14af"];
            dr1["sch3_9af_r"] = VAT233.Rows[0]["14ag"];
            dr1["sch3_9af_a"] = VAT233.Rows[0]["14ag"];
            dr1["sch3_9ba_r"] = VAT233.Rows[0]["14ba"];
            dr1["sch3_9ba_a"] = VAT233.Rows[0]["14ba"];
            dr1["sch3_9bc_r"] = VAT233.Rows[0]["14bc"];
            dr1["sch3_9bc_a"] = VAT233.Rows[0]["14bc"];
            dr1["sch3_9bd_r"] = VAT233.Rows[0]["14bd"];
            dr1["sch3_9bd_a"] = VAT233.Rows[0]["14bd"];
            dr1["sch3_9be_r"] = VAT233.Rows[0]["14be"];
            dr1["sch3_9be_a"] = VAT233.Rows[0]["14be"];
            dr1["sch3_9bf_r"] = VAT233.Rows[0]["14bf"];
            dr1["sch3_9bf_a"] = VAT233.Rows[0]["14bf"];

            // dt2 holds only this one new row, so Update issues a single INSERT.
            dt2.Rows.Add(dr1);
            SqlCommandBuilder sqlb = new SqlCommandBuilder(Da1);
            Da1.Update(dt2);
            // The connection is still open after Da1.Update, so this check changes nothing unless
            // an earlier step closed it.
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            // AuditDetails13new gets one row per filled tax rate. The TaxRate1 set comes first and
            // is tagged SI233, then the TaxRate2 set, tagged S3_7.
            SqlDataAdapter Da11 = new SqlDataAdapter("select * from AuditDetails13new where 1=2", Con);
            dt3.Clear();
            Da11.Fill(dt3);
            DataRow dr11;
            // Entries with an empty or null rate are skipped, but id still comes from the array
            // index plus one, so ids can have gaps. For example, TaxRate1 {"5", "", "12"} gives
            // ids 1 and 3. Both loops start ids at 1, so rows are told apart by Section as well as
            // id.
            for (int i = 0; i < TaxRate1.Length; i++)
            {
                if (TaxRate1[i] != "" && TaxRate1[i] != null)
                {
                    dr11 = dt3.NewRow();
                    dr11["auditid"] = excelAudit13new;
                    dr11["id"] = i + 1;
                    dr11["Rate"] = TaxRate1[i];
                    // Taxable/Tax and Taxable1/Tax1 start as the same pair, and SetOff, SetOff1
                    // and diff start at zero.
                    dr11["Taxable"] = Net1[i];
                    dr11["Tax"] = TaxAmt1[i];
                    dr11["Taxable1"] = Net1[i];
                    dr11["Tax1"] = TaxAmt1[i];
                    dr11["Section"] = "SI233";
                    dr11["SetOff"] = 0;
                    dr11["SetOff1"] = 0;
                    dr11["diff"] = 0;
                    dt3.Rows.Add(dr11);
                }
            }
            // Net2 and TaxAmt2 are read at the same index as TaxRate2.
            for (int i = 0; i < TaxRate2.Length; i++)
            {
                if (TaxRate2[i] != "" && TaxRate2[i] != null)
                {
                    dr11 = dt3.NewRow();
                    dr11["auditid"] = excelAudit13new;
                    dr11["id"] = i + 1;
                    dr11["Rate"] = TaxRate2[i];
                    dr11["Taxable"] = Net2[i];
                    dr11["Tax"] = TaxAmt2[i];
                    dr11["Taxable1"] = Net2[i];
                    dr11["Tax1"] = TaxAmt2[i];
                    dr11["Section"] = "S3_7";
                    dr11["SetOff"] = 0;
                    dr11["SetOff1"] = 0;
                    dr11["diff"] = 0;
                    dt3.Rows.Add(dr11);
                }
            }
            // Update sends one INSERT per added row. When no rate is filled, dt3 is empty and
            // nothing is written.
            SqlCommandBuilder sqlb1 = new SqlCommandBuilder(Da11);
            Da11.Update(dt3);
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            // Only five columns are selected, so the builder's INSERT covers only these. The row
            // below names Taxrate, NetAmount, TaxAmount and GrossAmount in other casing, which
            // DataTable column lookup accepts when exactly one column matches without regard to
            // case.
            SqlDataAdapter Da2 = new SqlDataAdapter("select auditid,taxrate,netamount,taxamount,grossamount from AnnESection1new13 where 1=2", Con);
            dt1.Clear();
            Da2.Fill(dt1);
            // Entries whose TaxRate2 value is empty or null produce no annexure row.
            for (int i = 0; i < TaxRate2.Length; i++)
            {
                if (TaxRate2[i] != "" && TaxRate2[i] != null)
                {
                    DataRow dr2 = dt1.NewRow();
                    dr2["auditid"] = Convert.ToString(excelAudit13new);
                    // AuditDetails13new stores the raw strings, but these values go through
                    // Fun.setValue first. The gross is the sum of the other two: net 1000 and tax
                    // 50 give 1050.
                    dr2["Taxrate"] = Fun.setValue(TaxRate2[i]);
                    dr2["NetAmount"] = Fun.setValue(Net2[i]);
                    dr2["TaxAmount"] = Fun.setValue(TaxAmt2[i]);
                    dr2["GrossAmount"] = Fun.setValue(Net2[i]) + Fun.setValue(TaxAmt2[i]);
                    dt1.Rows.Add(dr2);
                }
            }
            SqlCommandBuilder sqlb2 = new SqlCommandBuilder(Da2);
            Da2.Update(dt1);
            // The connection is closed and at once reopened, so the TDS and schedule inserts that
            // follow run on a fresh open.
            if (Con.State == ConnectionState.Open)
                Con.Close();
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            // A single TDS row is written. It holds 14ag, the same value stored as part1 vi_c and
            // schedule III 9af, with EmployerID set to 0.
            SqlDataAdapter Da4 = new SqlDataAdapter("select * from AnnexureTDSnew13 where 1=2", Con);            
            dt4.Clear();
            Da4.Fill(dt4);
            DataRow dr12 = dt4.NewRow();
            dr12["auditid"] = excelAudit13new;
            dr12["TDSAmount"] = VAT233.Rows[0]["14ag"];
            dr12["EmployerID"] = 0;

            dt4.Rows.Add(dr12);
            SqlCommandBuilder sqlb4 = new SqlCommandBuilder(Da4);
            Da4.Update(dt4);
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            // This step and the next two each insert one row carrying only auditid. That way
            // scheduleInew13, scheduleIInew13 and scheduleIVnew13 each get a row for this audit.
            SqlDataAdapter Da5 = new SqlDataAdapter("select * from scheduleInew13 where 1=2", Con);
           
            dt5.Clear();
            Da5.Fill(dt5);
            DataRow dr13 = dt5.NewRow();
            dr13["auditid"] = excelAudit13new.ToString();            
            dt5.Rows.Add(dr13);
            SqlCommandBuilder sqlb5 = new SqlCommandBuilder(Da5);
            Da5.Update(dt5);
            if (Con.State == ConnectionState.Closed)
                Con.Open();

            SqlDataAdapter Da6 = new SqlDataAdapter("select * from scheduleIInew13 where 1=2", Con);
           
            // dt5 is reused. After Da5.Update the earlier row is accepted, and Clear removes it,
            // so only dr14 is inserted. The columns from the previous fill stay in dt5, while the
            // builder takes its INSERT column list from Da6's own select.
            dt5.Clear();
            Da6.Fill(dt5);
            DataRow dr14 = dt5.NewRow();
            dr14["auditid"] = excelAudit13new.ToString();
            dt5.Rows.Add(dr14);
            SqlCommandBuilder sqlb6 = new SqlCommandBuilder(Da6);
            Da6.Update(dt5);

            if (Con.State == ConnectionState.Closed)
                Con.Open();

            SqlDataAdapter Da7 = new SqlDataAdapter("select * from scheduleIVnew13 where 1=2", Con);            
            // dt5 is reused the same way again; it now holds the columns from all three schedule
            // selects.
            dt5.Clear();
            Da7.Fill(dt5);
            DataRow dr15 = dt5.NewRow();
            dr15["auditid"] = excelAudit13new.ToString();
            dt5.Rows.Add(dr15);
            SqlCommandBuilder sqlb7 = new SqlCommandBuilder(Da7);
            Da7.Update(dt5);
        }
        catch (Exception e)
        {
            // Any exception from a step above lands here and is passed to Fun.RaiseError together
            // with the method and file names. Steps after the failing one are not run.
            Fun.RaiseError(e, "SaveToVAT233", "frmimportFromRem3.cs");
        }
        finally
        {
            // The connection is closed whatever happened, so Con is always left closed when the
            // method returns.
            if (Con.State == ConnectionState.Open)
                Con.Close();

        }


    }
    #endregion
    #region makeVAT234
    /// <summary>
    /// Defines the column layout of VAT234 by adding one column per field of the return: String for
    /// the period and a few text fields, Int32 for the amounts. It only adds columns and must run
    /// once on a table that lacks them. A second call throws DuplicateNameException on the first
    /// name, which the catch reports, so the columns stay as they were.
    /// </summary>
    private void makeVAT234()
{
    try
    {
        // System.Type.GetType with these full names returns typeof(string) and typeof(int), so
        // each column is typed as if those types were passed directly.
        VAT234.Columns.Add("ReturnPeriodFrom", System.Type.GetType("System.String"));
        VAT234.Columns.Add("ReturnPeriodTo", System.Type.GetType("System.String"));
        VAT234.Columns.Add("ECNoa", System.Type.GetType("System.String"));
        VAT234.Columns.Add("ECNob", System.Type.GetType("System.String"));
        VAT234.Columns.Add("ECNoc", System.Type.GetType("System.String"));
        VAT234.Columns.Add("COENoa", System.Type.GetType("System.String"));
        VAT234.Columns.Add("COENob", System.Type.GetType("System.String"));
        VAT234.Columns.Add("COENoac", System.Type.GetType("System.String"));
        VAT234.Columns.Add("Exemp", System.Type.GetType("System.String"));
        VAT234.Columns.Add("Deff", System.Type.GetType("System.String"));
        VAT234.Columns.Add("NewUnit", System.Type.GetType("System.String"));
        VAT234.Columns.Add("ExpansionUnit", System.Type.GetType("System.String"));
        // Any value later stored in these Int32 columns must be convertible to Int32, or the
        // assignment to the row throws.
        VAT234.Columns.Add("8a", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8b", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8c", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8d", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8e", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8f", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8g", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8g1", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8g2", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8h", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8i", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8j", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8k", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8l", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("8m", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("9IeTotalSale", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("9IeTotalTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("9IIdTotalSale", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("9IIdTotalTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("9IIITotalTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("9IIISales", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("9A", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10a", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10b", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10c", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10d", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10e", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10f", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10g", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10h", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10i", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10j", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10k", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10l", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10m", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10n", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("10o", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("11TotalSale", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("11TotalTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12aPurchase", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12b1Purchase", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12b2Purchase", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12aTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12b1Tax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12b2Tax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12cTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12dTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12eTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12fTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12gTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("12hTax", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Aa", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Ab", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Ac", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Ad", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Ae", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Af", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Ag", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Ba", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bb", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bc", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bd", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Be", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bf", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bg", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bh", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bi", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Bj", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Ca", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Cb", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Da", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Db", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13Dc", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13ETotalAmt", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("13FTotalAmt", System.Type.GetType("System.Int32"));
        // The 14 group starts with three String columns, followed by Int32 sales and amount pairs
        // and the 14E figures.
        VAT234.Columns.Add("14CEONo", System.Type.GetType("System.String"));
        VAT234.Columns.Add("14EperiodFrom", System.Type.GetType("System.String"));
        VAT234.Columns.Add("14EperiodTo", System.Type.GetType("System.String"));
        VAT234.Columns.Add("14AeSales", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14AeAmt", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14BdSales", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14BdAmt", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14CSales", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14CAmt", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14DaSales", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14DaAmt", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14DbSales", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14DbAmt", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14DcSales", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14DcAmt", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14Ea", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14Eb", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14Ec", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14Ed", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14Ee", System.Type.GetType("System.Int32"));
        VAT234.Columns.Add("14Ef", System.Type.GetType("System.Int32"));
    }
    catch (Exception e)
    {
        // A failure here, such as a duplicate column name, is reported through Fun.RaiseError.
        // Columns added before the failing one stay in VAT234.
        Fun.RaiseError(e, "makeVAT234", "frmimportFromRem3.cs");
    }
}
#endregion
}
}
