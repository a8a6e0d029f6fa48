/*
 * Copies one imported tax-return row (VAT234, row 0) and several parallel string arrays of rate,
 * net and tax values into the audit database, and builds the column layout of the CST table.
 * SaveToVAT234 first updates the existing part1new13 row for excelpart1id, filling each figure
 * twice (the _r and _a columns) and deriving totals from it. It then inserts new rows keyed by
 * excelAudit13new into scheduleIVnew, AuditDetails09new, AnnESection1new, scheduleInew13,
 * scheduleIInew and scheduleIIInew. The steps share one connection, Con, which is reopened before
 * each step if an earlier one closed it. No transaction wraps the steps, so an exception part way
 * leaves the earlier writes in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;


namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// Every read of VAT234 takes Rows[0], so VAT234 must hold at least one row before this
        /// runs. Blank or null entries in the TaxRate1 to TaxRate5 arrays are skipped, but each
        /// NetN and TaxAmtN array is indexed with the same i and must be at least as long as its
        /// TaxRate array. Any exception goes to Fun.RaiseError, and the finally block closes Con
        /// whichever path was taken.
        /// </summary>
        private void SaveToVAT234()
        {
            try
            {
                DataTable dt, dt1, dt2, dt3, dt4;
                SqlCommandBuilder builder;
                // The adapter would open and close a closed connection by itself; opening it here
                // keeps it open across the Fill and Update calls that follow.
                if (Con.State == ConnectionState.Closed) Con.Open();
                SqlDataAdapter da = new SqlDataAdapter("select * from part1new13 where part1id=" + excelpart1id, Con);

                dt = new DataTable(); dt.Clear();
                da.Fill(dt);

                // If no part1new13 row matches excelpart1id, the part 1 figures are skipped, but
                // the Part2 inserts below still run.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    // Each source figure goes to both the _r and _a column of the same item, so
                    // both columns start out equal after an import.
                    dr["part1_tb2_i_r"] = VAT234.Rows[0]["8a"];
                    dr["part1_tb2_i_a"] = VAT234.Rows[0]["8a"];
                    dr["part1_tb2_iii_r"] = VAT234.Rows[0]["8m"];
                    dr["part1_tb2_iii_a"] = VAT234.Rows[0]["8m"];
                    dr["part1_tb2_iv_r"] = VAT234.Rows[0]["9IIITotalTax"];
                    dr["part1_tb2_iv_a"] = VAT234.Rows[0]["9IIITotalTax"];
                    // Items v and vi_c are always reset to "0", whatever they held before, and
                    // enter the totals below as zero.
                    dr["part1_tb2_v_r"] = "0";
                    dr["part1_tb2_v_a"] = "0";
                    dr["part1_tb2_vi_a_r"] = VAT234.Rows[0]["12hTax"];
                    dr["part1_tb2_vi_a_a"] = VAT234.Rows[0]["12hTax"];
                    dr["part1_tb2_vi_b_r"] = VAT234.Rows[0]["13ac"];
                    dr["part1_tb2_vi_b_a"] = VAT234.Rows[0]["13ac"];
                    dr["part1_tb2_vi_c_r"] = "0";
                    dr["part1_tb2_vi_c_a"] = "0";
                    dr["part1_tb2_vi_d2_r"] = VAT234.Rows[0]["13ae"];
                    dr["part1_tb2_vi_d2_a"] = VAT234.Rows[0]["13ae"];
                    dr["part1_tb2_vi_d3_r"] = VAT234.Rows[0]["13af"];
                    dr["part1_tb2_vi_d3_a"] = VAT234.Rows[0]["13af"];
                    dr["part1_tb2_viii_1_r"] = VAT234.Rows[0]["13bf"];
                    dr["part1_tb2_viii_1_a"] = VAT234.Rows[0]["13bf"];
                    dr["part1_tb2_x_r"] = VAT234.Rows[0]["14DcAmt"];
                    dr["part1_tb2_x_a"] = VAT234.Rows[0]["14DcAmt"];
                    dr["part1_tb2_xi_r"] = VAT234.Rows[0]["13be"];
                    dr["part1_tb2_xi_a"] = VAT234.Rows[0]["13be"];
                    dr["part1_tb2_xii_i_r"] = VAT234.Rows[0]["13bh"];
                    dr["part1_tb2_xii_i_a"] = VAT234.Rows[0]["13bh"];
                    // Only a literal "Yes" in Exemp copies the two ceiling amounts; any other
                    // text, an empty cell or DBNull writes "0" to all four ceiling columns.
                    if (Convert.ToString(VAT234.Rows[0]["Exemp"]) == "Yes")
                    {
                        dr["TotalCeilingBST_r"] = VAT234.Rows[0]["14AeAmt"];
                        dr["TotalCeilingBST_a"] = VAT234.Rows[0]["14AeAmt"];
                        dr["TotalCeilingCST_r"] = VAT234.Rows[0]["14BdAmt"];
                        dr["TotalCeilingCST_a"] = VAT234.Rows[0]["14BdAmt"];
                    }
                    else
                    {
                        dr["TotalCeilingBST_r"] = "0";
                        dr["TotalCeilingBST_a"] = "0";
                        dr["TotalCeilingCST_r"] = "0";
                        dr["TotalCeilingCST_a"] = "0";
                    }

                    // The derived columns are computed from values already written into dr, so
                    // they must follow the assignments above. Item ii is i minus iii; for example,
                    // i = 1000 and iii = 200 give ii = 800.
                    dr["part1_tb2_ii_r"] = (Fun.setValue(dr["part1_tb2_i_r"].ToString()) - Fun.setValue(dr["part1_tb2_iii_r"].ToString())).ToString();
                    dr["part1_tb2_ii_a"] = (Fun.setValue(dr["part1_tb2_i_a"].ToString()) - Fun.setValue(dr["part1_tb2_iii_a"].ToString())).ToString();

                    // Item vii sums the six vi parts. vi_d1 is not set by this method, so whatever
                    // the row already held for it is added in; vi_c is always 0 here.
                    dr["part1_tb2_vii_r"] = (Fun.setValue(dr["part1_tb2_vi_a_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_b_r"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_c_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d1_r"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_d2_r"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d3_r"].ToString())).ToString();

                    dr["part1_tb2_vii_a"] = (Fun.setValue(dr["part1_tb2_vi_a_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_b_a"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_c_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d1_a"].ToString())
                        + Fun.setValue(dr["part1_tb2_vi_d2_a"].ToString()) + Fun.setValue(dr["part1_tb2_vi_d3_a"].ToString())).ToString();

                    // Item ix is iv + v − (vii + viii_1) and needs vii computed first. For
                    // example, iv = 500, v = 0, vii = 300 and viii_1 = 50 give ix = 150.
                    dr["part1_tb2_ix_r"] = (Fun.setValue(dr["part1_tb2_iv_r"].ToString()) + Fun.setValue(dr["part1_tb2_v_r"].ToString()) - (Fun.setValue(dr["part1_tb2_vii_r"].ToString())
                        + Fun.setValue(dr["part1_tb2_viii_1_r"].ToString()))).ToString();

                    dr["part1_tb2_ix_a"] = (Fun.setValue(dr["part1_tb2_iv_a"].ToString()) + Fun.setValue(dr["part1_tb2_v_a"].ToString()) - (Fun.setValue(dr["part1_tb2_vii_a"].ToString())
                        + Fun.setValue(dr["part1_tb2_viii_1_a"].ToString()))).ToString();

                    // Item xii_b is ix − xi − x. Continuing the example with xi = 20 and x = 30
                    // gives 100, which item xiii below then adds to xii_i.
                    dr["part1_tb2_xii_b_r"] = (Fun.setValue(dr["part1_tb2_ix_r"].ToString()) - Fun.setValue(dr["part1_tb2_xi_r"].ToString())
                        - Fun.setValue(dr["part1_tb2_x_r"].ToString())).ToString();

                    dr["part1_tb2_xii_b_a"] = (Fun.setValue(dr["part1_tb2_ix_a"].ToString()) - Fun.setValue(dr["part1_tb2_xi_a"].ToString())
                        - Fun.setValue(dr["part1_tb2_x_a"].ToString())).ToString();

                    dr["part1_tb2_xiii_r"] = (Fun.setValue(dr["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(dr["part1_tb2_xii_i_r"].ToString())).ToString();
                    dr["part1_tb2_xiii_a"] = (Fun.setValue(dr["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(dr["part1_tb2_xii_i_a"].ToString())).ToString();

                    // The ceiling total is BST + CST, so it is 0 whenever Exemp was not "Yes".
                    dr["TotalCeilingAmount_r"] = (Fun.setValue(dr["TotalCeilingBST_r"].ToString()) + Fun.setValue(dr["TotalCeilingCST_r"].ToString())).ToString();
                    dr["TotalCeilingAmount_a"] = (Fun.setValue(dr["TotalCeilingBST_a"].ToString()) + Fun.setValue(dr["TotalCeilingCST_a"].ToString())).ToString();


                    // ImportRow adds a copy that keeps the row's Modified state and values.
                    // RemoveAt then takes the original out of the collection without marking it
                    // Deleted, so Update sends only an UPDATE for the copy and no DELETE.
                    dt.ImportRow(dr);
                    dt.Rows.RemoveAt(0);

                    // Creating the SqlCommandBuilder hooks it to da so that Update can generate
                    // the UPDATE command. That command needs the selected table to return a
                    // primary key or unique column.
                    builder = new SqlCommandBuilder(da);
                    da.Update(dt);
                    
                    // Con is closed here only when the part 1 branch ran; the next step reopens
                    // it.
                    if (Con.State == ConnectionState.Open) Con.Close();
                }

                #region "PART2"
                if (Con.State == ConnectionState.Closed) Con.Open();
                dt2 = new DataTable(); dt2.Clear();

                // The condition 1=2 returns no rows, only the table's schema, so dt2 gets the
                // right columns and the row added below is inserted as new.
                da = new SqlDataAdapter("select * from scheduleIVnew where 1=2", Con);
                da.Fill(dt2);
                

                DataRow dr1 = dt2.NewRow();
                // All inserted rows are linked to the audit by excelAudit13new, written as text.
                dr1["auditid"] = excelAudit13new.ToString();
                dr1["sch4_ECNO"] = VAT234.Rows[0]["ECNoa"];
                dr1["sch4_COENO"] = VAT234.Rows[0]["COENoa"];

                // Deff = "Yes" marks deferment and also fills the 14D sales and tax fields. Any
                // other value marks exemption instead, and the two flags are always opposite.
                if (Convert.ToString(VAT234.Rows[0]["Deff"]) == "Yes")
                {
                    dr1["sch4_deferment"] = 1;
                    dr1["sch4_exemption"] = 0;

                    dr1["sch4_4_i_r"] = VAT234.Rows[0]["8i"];
                    dr1["sch4_4_i_a"] = VAT234.Rows[0]["8i"];

                    dr1["sch4_10d_b_pr"] = VAT234.Rows[0]["14DbSales"];
                    dr1["sch4_10d_b_pa"] = VAT234.Rows[0]["14DbSales"];


                    dr1["sch4_10d_b_tr"] = VAT234.Rows[0]["14DbAmt"];
                    dr1["sch4_10d_b_ta"] = VAT234.Rows[0]["14DbAmt"];

                    dr1["sch4_10d_a_pr"] = VAT234.Rows[0]["14DaSales"];
                    dr1["sch4_10d_a_pa"] = VAT234.Rows[0]["14DaSales"];

                    dr1["sch4_10d_a_tr"] = VAT234.Rows[0]["14DaAmt"];
                    dr1["sch4_10d_a_ta"] = VAT234.Rows[0]["14DaAmt"];
                }
                else
                {
                    dr1["sch4_deferment"] = 0;
                    dr1["sch4_exemption"] = 1;
                    dr1["sch4_4_i_r"] = VAT234.Rows[0]["8i"];
                    dr1["sch4_4_i_a"] = VAT234.Rows[0]["8i"];
                }
                // NewUnit is checked first, so when both flags are "Yes" the row is recorded as a
                // new unit. When neither is "Yes", both unit columns are left unassigned in the
                // new row.
                if (Convert.ToString(VAT234.Rows[0]["NewUnit"]) == "Yes")
                {
                    dr1["sch4_newunit"] = 1;
                    dr1["sch4_expansionunit"] = 0;
                }
                else if (Convert.ToString(VAT234.Rows[0]["ExpansionUnit"]) == "Yes")
                {
                    dr1["sch4_newunit"] = 0;
                    dr1["sch4_expansionunit"] = 1;
                }

                dr1["sch4_4_a_r"] = VAT234.Rows[0]["8a"];
                dr1["sch4_4_a_a"] = VAT234.Rows[0]["8a"];

                dr1["sch4_4_d_r"] = VAT234.Rows[0]["8d"];
                dr1["sch4_4_d_a"] = VAT234.Rows[0]["8d"];
                dr1["sch4_4_e_r"] = VAT234.Rows[0]["8e"];
                dr1["sch4_4_e_a"] = VAT234.Rows[0]["8e"];
                dr1["sch4_4_f_r"] = VAT234.Rows[0]["8f"];
                dr1["sch4_4_f_a"] = VAT234.Rows[0]["8f"];
                dr1["sch4_4_g_r"] = VAT234.Rows[0]["8g"];
                dr1["sch4_4_g_a"] = VAT234.Rows[0]["8g"];
                dr1["sch4_4_h_r"] = VAT234.Rows[0]["8h"];
                dr1["sch4_4_h_a"] = VAT234.Rows[0]["8h"];
                dr1["sch4_4_k_r"] = VAT234.Rows[0]["8k"];
                dr1["sch4_4_k_a"] = VAT234.Rows[0]["8k"];
                dr1["sch4_4_l_r"] = VAT234.Rows[0]["8l"];
                dr1["sch4_4_l_a"] = VAT234.Rows[0]["8l"];

                // From here on, every value is copied the same way whether deferment or exemption
                // was chosen above.
                dr1["sch4_5a_r"] = VAT234.Rows[0]["9A"];
                dr1["sch4_5a_a"] = VAT234.Rows[0]["9A"];

                dr1["sch4_6_a_r"] = VAT234.Rows[0]["10a"];
                dr1["sch4_6_a_a"] = VAT234.Rows[0]["10a"];
                dr1["sch4_6_d_r"] = VAT234.Rows[0]["10d"];
                dr1["sch4_6_d_a"] = VAT234.Rows[0]["10d"];
                dr1["sch4_6_e_r"] = VAT234.Rows[0]["10e"];
                dr1["sch4_6_e_a"] = VAT234.Rows[0]["10e"];
                dr1["sch4_6_f_r"] = VAT234.Rows[0]["10f"];
                dr1["sch4_6_f_a"] = VAT234.Rows[0]["10f"];
                dr1["sch4_6_g_r"] = VAT234.Rows[0]["10g"];
                dr1["sch4_6_g_a"] = VAT234.Rows[0]["10g"];
                dr1["sch4_6_h_r"] = VAT234.Rows[0]["10h"];
                dr1["sch4_6_h_a"] = VAT234.Rows[0]["10h"];
                dr1["sch4_6_i_r"] = VAT234.Rows[0]["10i"];
                dr1["sch4_6_i_a"] = VAT234.Rows[0]["10i"];
                dr1["sch4_6_j_r"] = VAT234.Rows[0]["10j"];
                dr1["sch4_6_j_a"] = VAT234.Rows[0]["10j"];
                dr1["sch4_6_k_r"] = VAT234.Rows[0]["10k"];
                dr1["sch4_6_k_a"] = VAT234.Rows[0]["10k"];
                dr1["sch4_6_l_r"] = VAT234.Rows[0]["10l"];
                dr1["sch4_6_l_a"] = VAT234.Rows[0]["10l"];
                dr1["sch4_6_m_r"] = VAT234.Rows[0]["10m"];
                dr1["sch4_6_m_a"] = VAT234.Rows[0]["10m"];

                dr1["sch4_8a_pr"] = VAT234.Rows[0]["12aPurchase"];
                dr1["sch4_8a_pa"] = VAT234.Rows[0]["12aPurchase"];
                dr1["sch4_8a_tr"] = VAT234.Rows[0]["12aTax"];
                dr1["sch4_8a_ta"] = VAT234.Rows[0]["12aTax"];
                dr1["sch4_8b_1_pr"] = VAT234.Rows[0]["12b1Purchase"];
                dr1["sch4_8b_1_pa"] = VAT234.Rows[0]["12b1Purchase"];
                dr1["sch4_8b_1_tr"] = VAT234.Rows[0]["12b1Tax"];
                dr1["sch4_8a_1_ta"] = VAT234.Rows[0]["12b1Tax"];
                dr1["sch4_8b_2_pr"] = VAT234.Rows[0]["12b2Purchase"];
                dr1["sch4_8b_2_pa"] = VAT234.Rows[0]["12b2Purchase"];
                dr1["sch4_8b_2_tr"] = VAT234.Rows[0]["12b2Tax"];
                dr1["sch4_8b_2_ta"] = VAT234.Rows[0]["12b2Tax"];
                dr1["sch4_8c_tr"] = VAT234.Rows[0]["12cTax"];
                dr1["sch4_8c_ta"] = VAT234.Rows[0]["12cTax"];
                dr1["sch4_8e_tr"] = VAT234.Rows[0]["12gTax"];
                dr1["sch4_8e_ta"] = VAT234.Rows[0]["12gTax"];
                dr1["sch4_8f_tr"] = VAT234.Rows[0]["12hTax"];
                dr1["sch4_8f_ta"] = VAT234.Rows[0]["12hTax"];

                dr1["sch4_9a_b_r"] = VAT234.Rows[0]["13ac"];
                dr1["sch4_9a_b_a"] = VAT234.Rows[0]["13ac"];
                dr1["sch4_9a_d_r"] = VAT234.Rows[0]["13ae"];
                dr1["sch4_9a_d_a"] = VAT234.Rows[0]["13ae"];
                
                dr1["sch4_9a_e_r"] = VAT234.Rows[0]["13af"];
                dr1["sch4_9a_e_a"] = VAT234.Rows[0]["13af"];

                dr1["sch4_9b_a_r"] = VAT234.Rows[0]["13ba"];
                dr1["sch4_9b_a_a"] = VAT234.Rows[0]["13ba"];

                dr1["sch4_9b_b_r"] = VAT234.Rows[0]["13bd"];
                dr1["sch4_9b_b_a"] = VAT234.Rows[0]["13bd"];

                dr1["sch4_9b_c_r"] = VAT234.Rows[0]["13be"];
                dr1["sch4_9b_c_a"] = VAT234.Rows[0]["13be"];

                dr1["sch4_9b_d_r"] = VAT234.Rows[0]["13bf"];
                dr1["sch4_9b_d_a"] = VAT234.Rows[0]["13bf"];

                dr1["sch4_9b_f_r"] = VAT234.Rows[0]["13bh"];
                dr1["sch4_9b_f_a"] = VAT234.Rows[0]["13bh"];
                dr1["sch4_COENo"] = VAT234.Rows[0]["14CEONo"];
                // Both period dates are copied only when neither is empty; if either is missing,
                // both date columns stay unassigned.
                if (VAT234.Rows[0]["14EperiodFrom"].ToString() != "" && VAT234.Rows[0]["14EperiodTo"].ToString() != "")
                {
                    dr1["EODFromDate"] = VAT234.Rows[0]["14EperiodFrom"];
                    dr1["EODToDate"] = VAT234.Rows[0]["14EperiodTo"];
                }

                // These 14D assignments run in every case, so the 14D columns hold the source
                // values even in the exemption branch, repeating what the deferment branch wrote.
                dr1["sch4_10d_a_pr"] = VAT234.Rows[0]["14DaSales"];
                dr1["sch4_10d_a_pa"] = VAT234.Rows[0]["14DaSales"];
                dr1["sch4_10d_a_tr"] = VAT234.Rows[0]["14DaAmt"];
                dr1["sch4_10d_a_ta"] = VAT234.Rows[0]["14DaAmt"];
                dr1["sch4_10d_b_pr"] = VAT234.Rows[0]["14DbSales"];
                dr1["sch4_10d_b_pa"] = VAT234.Rows[0]["14DbSales"];
                dr1["sch4_10d_b_tr"] = VAT234.Rows[0]["14DbAmt"];
                dr1["sch4_10d_b_ta"] = VAT234.Rows[0]["14DbAmt"];                
                dr1["sch4_10e_a_r"] = VAT234.Rows[0]["14Ea"];
                dr1["sch4_10e_a_a"] = VAT234.Rows[0]["14Ea"];
                dr1["sch4_10e_b_r"] = VAT234.Rows[0]["14Eb"];
                dr1["sch4_10e_b_a"] = VAT234.Rows[0]["14Eb"];
                dr1["sch4_10e_c_r"] = VAT234.Rows[0]["14Ec"];
                dr1["sch4_10e_c_a"] = VAT234.Rows[0]["14Ec"];
                dr1["sch4_10e_d_r"] = VAT234.Rows[0]["14Ed"];
                dr1["sch4_10e_d_a"] = VAT234.Rows[0]["14Ed"];
                dr1["sch4_10e_f_r"] = VAT234.Rows[0]["14Ee"];
                dr1["sch4_10e_f_a"] = VAT234.Rows[0]["14Ee"];

                // The row is added with Added state, so the Update below inserts exactly this one
                // scheduleIVnew row.
                dt2.Rows.Add(dr1);

                SqlCommandBuilder builder1 = new SqlCommandBuilder(da);
                da.Update(dt2);

                if (Con.State == ConnectionState.Closed) Con.Open();

                #region "Schedule IV"
                // The five loops below add to one empty table and tell their rows apart only by
                // the Section text.
                da = new SqlDataAdapter("select * from AuditDetails09new where 1=2", Con);
                dt3 = new DataTable(); dt3.Clear();
                da.Fill(dt3);

                DataRow dr2;
                int i;
                // The id is the array slot plus one, not a running count, so gaps remain where
                // entries are skipped. For example, TaxRate1 = {"5", "", "12.5"} yields ids 1 and
                // 3. Ids repeat across the five sections.
                for (i = 0; i < TaxRate1.Length; i++)
                {
                    if (TaxRate1[i] != "" && TaxRate1[i] != null)
                    {
                        dr2 = dt3.NewRow();
                        dr2["auditid"] = excelAudit13new.ToString();
                        dr2["id"] = (i + 1);
                        // Rate, Taxable and Tax hold the numeric values Fun.setValue returns.
                        // Taxable1 and Tax1 start as copies of them, and the SetOff, SetOff1 and
                        // diff columns start at "0".
                        dr2["Rate"] = Fun.setValue(TaxRate1[i]);
                        dr2["Taxable"] = Fun.setValue(Net1[i]);
                        dr2["Tax"] = Fun.setValue(TaxAmt1[i]);
                        dr2["Taxable1"] = Fun.setValue(Net1[i]);
                        dr2["Tax1"] = Fun.setValue(TaxAmt1[i]);
                        dr2["Section"] = "DEF";
                        dr2["SetOff"] = "0";
                        dr2["SetOff1"] = "0";
                        dr2["diff"] = "0";                        
                        dt3.Rows.Add(dr2);
                    }
                }
                // The same row pattern repeats for TaxRate2 with Net2 and TaxAmt2, tagged "OTHER".
                for (i = 0; i < TaxRate2.Length; i++)
                {
                    if (TaxRate2[i] != "" && TaxRate2[i] != null)
                    {
                        dr2 = dt3.NewRow();
                        dr2["auditid"] = excelAudit13new.ToString();
                        dr2["id"] = (i + 1);
                        dr2["Rate"] = Fun.setValue(TaxRate2[i]);
                        dr2["Taxable"] = Fun.setValue(Net2[i]);
                        dr2["Tax"] = Fun.setValue(TaxAmt2[i]);
                        dr2["Taxable1"] = Fun.setValue(Net2[i]);
                        dr2["Tax1"] = Fun.setValue(TaxAmt2[i]);
                        dr2["Section"] = "OTHER";
                        dr2["SetOff"] = "0";
                        dr2["SetOff1"] = "0";
                        dr2["diff"] = "0";
                        
                        
                        dt3.Rows.Add(dr2);
                    }
                }
                // The TaxRate3 entries are written here under "SecionIV7" and written again below
                // into the annexure table.
                for (i = 0; i < TaxRate3.Length; i++)
                {
                    if (TaxRate3[i] != "" && TaxRate3[i] != null)
                    {
                        dr2 = dt3.NewRow();
                        dr2["auditid"] = excelAudit13new.ToString();
                        dr2["id"] = (i + 1);
                        dr2["Rate"] = Fun.setValue(TaxRate3[i]);
                        dr2["Taxable"] = Fun.setValue(Net3[i]);
                        dr2["Tax"] = Fun.setValue(TaxAmt3[i]);
                        dr2["Taxable1"] = Fun.setValue(Net3[i]);
                        dr2["Tax1"] = Fun.setValue(TaxAmt3[i]);
                        dr2["Section"] = "SecionIV7";
                        dr2["SetOff"] = "0";
                        dr2["SetOff1"] = "0";
                        dr2["diff"] = "0";
                        dt3.Rows.Add(dr2);
                    }
                }
                // The TaxRate4 entries are tagged "CQB782a" and the TaxRate5 entries below
                // "CQB782b"; the values are copied the same way.
                for (i = 0; i < TaxRate4.Length; i++)
                {
                    if (TaxRate4[i] != "" && TaxRate4[i] != null)
                    {
                        dr2 = dt3.NewRow();
                        dr2["auditid"] = excelAudit13new.ToString();
                        dr2["id"] = (i + 1);
                        dr2["Rate"] = Fun.setValue(TaxRate4[i]);
                        dr2["Taxable"] = Fun.setValue(Net4[i]);
                        dr2["Tax"] = Fun.setValue(TaxAmt4[i]);
                        dr2["Taxable1"] = Fun.setValue(Net4[i]);
                        dr2["Tax1"] = Fun.setValue(TaxAmt4[i]);
                        dr2["Section"] = "CQB782a";
                        dr2["SetOff"] = "0";
                        dr2["SetOff1"] = "0";
                        dr2["diff"] = "0";
                        dt3.Rows.Add(dr2);
                    }
                }
                for (i = 0; i < TaxRate5.Length; i++)
                {
                    if (TaxRate5[i] != "" && TaxRate5[i] != null)
                    {
                        dr2 = dt3.NewRow();
                        dr2["auditid"] = excelAudit13new.ToString();
                        dr2["id"] = (i + 1);
                        dr2["Rate"] = Fun.setValue(TaxRate5[i]);
                        dr2["Taxable"] = Fun.setValue(Net5[i]);
                        dr2["Tax"] = Fun.setValue(TaxAmt5[i]);
                        dr2["Taxable1"] = Fun.setValue(Net5[i]);
                        dr2["Tax1"] = Fun.setValue(TaxAmt5[i]);
                        dr2["Section"] = "CQB782b";
                        dr2["SetOff"] = "0";
                        dr2["SetOff1"] = "0";
                        dr2["diff"] = "0";
                        dt3.Rows.Add(dr2);
                    }
                }

                // One Update inserts every row added by the five loops; if all arrays are empty or
                // blank, nothing is written.
                builder = new SqlCommandBuilder(da);
                da.Update(dt3);
                #endregion

                #region "Annexure" for BST

                if (Con.State == ConnectionState.Closed) Con.Open();
                // Only five columns are selected, so the generated INSERT fills just these, and
                // the other columns of the table take their database defaults.
                da = new SqlDataAdapter("select auditid,taxrate,netamount,taxamount,grossamount from AnnESection1new where 1=2", Con);
                dt4 = new DataTable(); dt4.Clear();
                da.Fill(dt4);

                // Only the TaxRate3 slots feed the annexure, using the same blank and null test as
                // the Schedule IV loop above.
                for (i = 0; i < TaxRate3.Length; i++)
                {
                    if (TaxRate3[i] != "" && TaxRate3[i] != null)
                    {
                        DataRow dr4 = dt4.NewRow();
                        dr4["auditid"] = excelAudit13new.ToString();
                        dr4["Taxrate"] = Fun.setValue(TaxRate3[i]);
                        dr4["NetAmount"] = Fun.setValue(Net3[i]);
                        dr4["TaxAmount"] = Fun.setValue(TaxAmt3[i]);
                        // Gross is net plus tax; for example, Net3 = "1000" and TaxAmt3 = "50"
                        // give GrossAmount 1050.
                        dr4["GrossAmount"] = Fun.setValue(Net3[i]) + Fun.setValue(TaxAmt3[i]);
                        dt4.Rows.Add(dr4);
                    }
                }
                builder = new SqlCommandBuilder(da);
                da.Update(dt4);
                #endregion
                #region "Part2"
                if (Con.State == ConnectionState.Closed) Con.Open();
                da = new SqlDataAdapter("select * from scheduleInew13 where 1=2", Con);
                dt1 = new DataTable(); dt1.Clear();

                da.Fill(dt1);

                // Each of the three schedule tables gets one row holding only auditid; every other
                // column is left to the database.
                DataRow dr3 = dt1.NewRow();
                dr3["auditid"] = excelAudit13new.ToString();
                
                dt1.Rows.Add(dr3);
                
                builder = new SqlCommandBuilder(da);
                da.Update(dt1);

                // The same empty-schema, add-one-row, Update sequence repeats for scheduleIInew
                // and then scheduleIIInew.
                if (Con.State == ConnectionState.Closed) Con.Open();
                da = new SqlDataAdapter("select * from scheduleIInew where 1=2", Con);
                dt1 = new DataTable(); dt1.Clear();

                da.Fill(dt1);

                dr3 = dt1.NewRow();
                dr3["auditid"] = excelAudit13new.ToString();

                dt1.Rows.Add(dr3);

                builder = new SqlCommandBuilder(da);
                da.Update(dt1);

                if (Con.State == ConnectionState.Closed) Con.Open();
                da = new SqlDataAdapter("select * from scheduleIIInew where 1=2", Con);
                dt1 = new DataTable(); dt1.Clear();

                da.Fill(dt1);

                dr3 = dt1.NewRow();
                dr3["auditid"] = excelAudit13new.ToString();

                dt1.Rows.Add(dr3);

                builder = new SqlCommandBuilder(da);
                da.Update(dt1);
                #endregion
                #endregion
            }
            catch (Exception e1)
            {
                // The exception is reported but not rethrown, so the caller cannot tell whether
                // any or all of the writes succeeded.
                Fun.RaiseError(e1, "SaveToVAT234", "frmImportFromRem2.cs");
            }
            finally
            {
                // This close runs on success and after an error, whatever state an earlier step
                // left Con in.
                if (Con.State == ConnectionState.Open) Con.Close();
            }
        }

        /// <summary>
        /// Adds the named columns, all typed Int32, to the CST table, which is shared outside this
        /// method. The column names must not already exist in CST: a second call would throw on the
        /// first duplicate name, the exception would go to Fun.RaiseError, and no further columns
        /// would be added.
        /// </summary>
        private void makeCST()
        {
            try
            {
                CST.Columns.Add("Def", System.Type.GetType("System.Int32"));
                CST.Columns.Add("Exep", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1a", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1b", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1c", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1d", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1e", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1f", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1g", System.Type.GetType("System.Int32"));
                CST.Columns.Add("1h", System.Type.GetType("System.Int32"));
                CST.Columns.Add("2", System.Type.GetType("System.Int32"));
                CST.Columns.Add("2a", System.Type.GetType("System.Int32"));
                CST.Columns.Add("2b", System.Type.GetType("System.Int32"));
                CST.Columns.Add("2c", System.Type.GetType("System.Int32"));
                CST.Columns.Add("3", System.Type.GetType("System.Int32"));
                CST.Columns.Add("3a", System.Type.GetType("System.Int32"));
                CST.Columns.Add("4", System.Type.GetType("System.Int32"));
                CST.Columns.Add("4aTotalSales", System.Type.GetType("System.Int32"));
                CST.Columns.Add("4aTotalTax", System.Type.GetType("System.Int32"));
                CST.Columns.Add("4bTotalSales", System.Type.GetType("System.Int32"));
                CST.Columns.Add("4bTotalTax", System.Type.GetType("System.Int32"));
                CST.Columns.Add("4cTotalSales", System.Type.GetType("System.Int32"));
                CST.Columns.Add("4cTotalTax", System.Type.GetType("System.Int32"));
                CST.Columns.Add("5", System.Type.GetType("System.Int32"));
                CST.Columns.Add("6", System.Type.GetType("System.Int32"));
                CST.Columns.Add("7", System.Type.GetType("System.Int32"));
                CST.Columns.Add("8", System.Type.GetType("System.Int32"));
                CST.Columns.Add("9a", System.Type.GetType("System.Int32"));
                CST.Columns.Add("9b", System.Type.GetType("System.Int32"));
                CST.Columns.Add("9c", System.Type.GetType("System.Int32"));
                CST.Columns.Add("10", System.Type.GetType("System.Int32"));
                CST.Columns.Add("10a", System.Type.GetType("System.Int32"));
                CST.Columns.Add("10b", System.Type.GetType("System.Int32"));
                CST.Columns.Add("10c", System.Type.GetType("System.Int32"));
                CST.Columns.Add("10d", System.Type.GetType("System.Int32"));
                CST.Columns.Add("11", System.Type.GetType("System.Int32"));
                CST.Columns.Add("11a", System.Type.GetType("System.Int32"));
                CST.Columns.Add("11b", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12a", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12b", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12cChalan1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12cAmount1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12cDateofPay1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12cBankName1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12cBranchName1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12cTotalAmount", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12dRAONo1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12dAmtAdj1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12dDateRAO1", System.Type.GetType("System.Int32"));
                CST.Columns.Add("12dTotalAmtAdj", System.Type.GetType("System.Int32"));
            }
            catch (Exception e1)
            {
                Fun.RaiseError(e1, "makeCST", "frmimportFromRem2.cs");
            }
        }
    }
}
