/*
 * Moves imported figures into the audit database: SaveToVAT231 reads the first row of the VAT231
 * table and the 20-slot string arrays rate/Tax/Amt and TaxRate8_231/Net8_231/TaxAmt8_231, and
 * writes them into several tables. It first rewrites the part1new13 row chosen by excelpart1id,
 * adding totals derived from the copied values. It then inserts rows tagged with excelAudit13new
 * into schedule I, AuditDetails13new and AnnESection1new13, plus one otherwise empty row each into
 * schedules II, III and IV. Each table is written by its own adapter call with no enclosing
 * transaction, so an exception stops the later writes and keeps the earlier ones, then goes to
 * Fun.RaiseError. makeVAT232 only builds the column layout of the VAT232 table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
        /// <summary>
        /// VAT231 must already hold at least one row and the six arrays at least 20 slots;
        /// otherwise the indexing throws and the catch below reports it instead of saving anything
        /// further.
        /// </summary>
        private void SaveToVAT231()
        {
            try
            {
                SqlCommandBuilder cmdb;

                DataTable dtAnnSC1 = new DataTable();
                DataTable dtAnnSC2 = new DataTable();
                DataTable dtAnnSC4 = new DataTable();
                DataTable dtAnnSC3 = new DataTable();
                DataTable dt = new DataTable();
                DataTable dtAnx = new DataTable();

                // Con is shared form state. Later steps reopen it when an earlier step has closed
                // it.
                if (Con.State == System.Data.ConnectionState.Closed) { Con.Open(); }

                // Only the first row returned for excelpart1id is used. When no row exists the
                // whole part1 block is skipped without any message, and the schedule inserts below
                // still run.
                SqlDataAdapter Da = new SqlDataAdapter("select * from part1new13 where part1id=" + excelpart1id, Con);
                dt.Clear();
                Da.Fill(dt);
                DataRow dr3;
                if (dt.Rows.Count > 0)
                {
                    dr3 = dt.Rows[0];
                    // Each target field comes as an _r/_a pair, and both members of a pair get the
                    // same source value, so the two columns start out equal after an import.
                    dr3["part1_tb2_i_r"] = VAT231.Rows[0]["5a"];
                    dr3["part1_tb2_i_a"] = VAT231.Rows[0]["5a"];
                    dr3["part1_tb2_iii_r"] = VAT231.Rows[0]["5j"];
                    dr3["part1_tb2_iii_a"] = VAT231.Rows[0]["5j"];
                    dr3["part1_tb2_iv_r"] = VAT231.Rows[0]["6TaxAmttotal"];
                    dr3["part1_tb2_iv_a"] = VAT231.Rows[0]["6TaxAmttotal"];
                    dr3["part1_tb2_v_r"] = VAT231.Rows[0]["6A"];
                    dr3["part1_tb2_v_a"] = VAT231.Rows[0]["6A"];
                    dr3["part1_tb2_vi_a_r"] = VAT231.Rows[0]["9f"];
                    dr3["part1_tb2_vi_a_a"] = VAT231.Rows[0]["9f"];
                    dr3["part1_tb2_vi_b_r"] = VAT231.Rows[0]["10Acamt"];
                    dr3["part1_tb2_vi_b_a"] = VAT231.Rows[0]["10Acamt"];
                    // vi_c is fixed at "0" rather than read from VAT231, so it adds nothing to the
                    // vii sum below.
                    dr3["part1_tb2_vi_c_r"] = "0";
                    dr3["part1_tb2_vi_c_a"] = "0";
                    dr3["part1_tb2_vi_d2_r"] = VAT231.Rows[0]["10Aeamt"];
                    dr3["part1_tb2_vi_d2_a"] = VAT231.Rows[0]["10Aeamt"];
                    dr3["part1_tb2_vi_d3_r"] = VAT231.Rows[0]["10Afamt"];
                    dr3["part1_tb2_vi_d3_a"] = VAT231.Rows[0]["10Afamt"];
                    dr3["part1_tb2_viii_1_r"] = VAT231.Rows[0]["10bdamt"];
                    dr3["part1_tb2_viii_1_a"] = VAT231.Rows[0]["10bdamt"];
                    dr3["part1_tb2_xi_r"] = VAT231.Rows[0]["10bcamt"];
                    dr3["part1_tb2_xi_a"] = VAT231.Rows[0]["10bcamt"];
                    dr3["part1_tb2_xii_i_r"] = VAT231.Rows[0]["10bfamt"];
                    dr3["part1_tb2_xii_i_a"] = VAT231.Rows[0]["10bfamt"];
                    // The derived totals must stay in this order, because each one reads fields
                    // written just above it: ii from i and iii, vii before ix, ix before xii_b,
                    // and xii_b before xiii. For example, i=1000 and iii=200 give ii=800.
                    dr3["part1_tb2_ii_r"] = (Fun.setValue(dr3["part1_tb2_i_r"].ToString()) - Fun.setValue(dr3["part1_tb2_iii_r"].ToString())).ToString();
                    dr3["part1_tb2_ii_a"] = (Fun.setValue(dr3["part1_tb2_i_a"].ToString()) - Fun.setValue(dr3["part1_tb2_iii_a"].ToString())).ToString();
                    // vi_d1 is never assigned in this method, so the sum uses whatever value the
                    // stored row already had. For example, vi_a=100, vi_b=50, vi_c=0, vi_d1=0,
                    // vi_d2=30 and vi_d3=20 give vii=200.
                    dr3["part1_tb2_vii_r"] = (Fun.setValue(dr3["part1_tb2_vi_a_r"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_b_r"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_c_r"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_d1_r"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_d2_r"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_d3_r"].ToString())).ToString();
                    dr3["part1_tb2_vii_a"] = (Fun.setValue(dr3["part1_tb2_vi_a_a"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_c_a"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_d1_a"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_d2_a"].ToString()) + Fun.setValue(dr3["part1_tb2_vi_d3_a"].ToString())).ToString();
                    // ix = iv + v - vii + viii_1. For example, 500 + 50 - 300 + 20 = 270. Then
                    // xii_b = ix - xi, so with xi=70 it is 200, and xiii = xii_b + xii_i, so with
                    // xii_i=30 it is 230.
                    dr3["part1_tb2_ix_r"] = (Fun.setValue(dr3["part1_tb2_iv_r"].ToString()) + Fun.setValue(dr3["part1_tb2_v_r"].ToString()) - Fun.setValue(dr3["part1_tb2_vii_r"].ToString()) + Fun.setValue(dr3["part1_tb2_viii_1_r"].ToString())).ToString();
                    dr3["part1_tb2_ix_a"] = (Fun.setValue(dr3["part1_tb2_iv_a"].ToString()) + Fun.setValue(dr3["part1_tb2_v_a"].ToString()) - Fun.setValue(dr3["part1_tb2_vii_a"].ToString()) + Fun.setValue(dr3["part1_tb2_viii_1_a"].ToString())).ToString();
                    dr3["part1_tb2_xii_b_r"] = (Fun.setValue(dr3["part1_tb2_ix_r"].ToString()) - Fun.setValue(dr3["part1_tb2_xi_r"].ToString())).ToString();
                    dr3["part1_tb2_xii_b_a"] = (Fun.setValue(dr3["part1_tb2_ix_a"].ToString()) - Fun.setValue(dr3["part1_tb2_xi_a"].ToString())).ToString();
                    dr3["part1_tb2_xiii_r"] = (Fun.setValue(dr3["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(dr3["part1_tb2_xii_i_r"].ToString())).ToString();
                    dr3["part1_tb2_xiii_a"] = (Fun.setValue(dr3["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(dr3["part1_tb2_xii_i_a"].ToString())).ToString();
                    // ImportRow appends a copy that keeps the Modified state and the original key
                    // values. RemoveAt then detaches the original row without marking it deleted.
                    // Update therefore sends one UPDATE for the copy and no DELETE.
                    dt.ImportRow(dr3);
                    dt.Rows.RemoveAt(0);
                    // The command builder derives the UPDATE from the select * query, which only
                    // works if part1new13 exposes a primary key or unique column in that result.
                    cmdb = new SqlCommandBuilder(Da);
                    Da.Update(dt);
                    if (Con.State == System.Data.ConnectionState.Open) { Con.Close(); }
                }
                if (Con.State == System.Data.ConnectionState.Closed) { Con.Open(); }
                // The condition 1=2 returns no rows, so Fill loads only the column schema. The new
                // row can then be built against it and sent as an INSERT by the command builder.
                Da = new SqlDataAdapter("select * from scheduleInew13 where 1=2", Con);
                Da.Fill(dtAnnSC1);
                DataRow dr;
                dr = dtAnnSC1.NewRow();
                dr["auditid"] = excelAudit13new;

                dr["GTOBooks_1a_r"] = VAT231.Rows[0]["5a"];
                dr["GTOBooks_1a_a"] = VAT231.Rows[0]["5a"];
                dr["VATGR_1d_r"] = VAT231.Rows[0]["5b"];
                dr["VATGR_1d_a"] = VAT231.Rows[0]["5b"];
                dr["sch1_1e_r"] = VAT231.Rows[0]["5c"];
                dr["sch1_1e_a"] = VAT231.Rows[0]["5c"];
                dr["salesBT_1f_r"] = VAT231.Rows[0]["5d"];
                dr["salesBT_1f_a"] = VAT231.Rows[0]["5d"];
                dr["salesus81_1g_r"] = VAT231.Rows[0]["5e"];
                dr["salesus81_1g_a"] = VAT231.Rows[0]["5e"];
                dr["salesus5_1h_r"] = VAT231.Rows[0]["5f"];
                dr["salesus5_1h_a"] = VAT231.Rows[0]["5f"];
                dr["sch1_1i_r"] = VAT231.Rows[0]["5g"];
                dr["sch1_1i_a"] = VAT231.Rows[0]["5g"];
                dr["labourchargesplusnotliable_1j_r"] = VAT231.Rows[0]["5h"];
                dr["labourchargesplusnotliable_1j_a"] = VAT231.Rows[0]["5h"];

                dr["purchaseEC_r"] = VAT231.Rows[0]["5i"];
                dr["purchaseEC_a"] = VAT231.Rows[0]["5i"];

                // purchase and otherDeduction hold fixed caption text instead of imported amounts.
                dr["purchase"] = "Other Allowable Deductions";
                dr["sch1_3a_r"] = VAT231.Rows[0]["7a"];
                dr["sch1_3a_a"] = VAT231.Rows[0]["7a"];
                dr["sch1_3d_r"] = VAT231.Rows[0]["7b"];
                dr["sch1_3d_a"] = VAT231.Rows[0]["7b"];
                dr["sch1_3e_r"] = VAT231.Rows[0]["7c"];
                dr["sch1_3e_a"] = VAT231.Rows[0]["7c"];
                dr["sch1_3f_r"] = VAT231.Rows[0]["7d"];
                dr["sch1_3f_a"] = VAT231.Rows[0]["7d"];
                dr["sch1_3g_r"] = VAT231.Rows[0]["7e"];
                dr["sch1_3g_a"] = VAT231.Rows[0]["7e"];
                dr["sch1_3h_r"] = VAT231.Rows[0]["7f"];
                dr["sch1_3h_a"] = VAT231.Rows[0]["7f"];
                dr["sch1_3i_r"] = VAT231.Rows[0]["7g"];
                dr["sch1_3i_a"] = VAT231.Rows[0]["7g"];
                dr["sch1_3j_r"] = VAT231.Rows[0]["7h"];
                dr["sch1_3j_a"] = VAT231.Rows[0]["7h"];
                dr["sch1_3k_r"] = VAT231.Rows[0]["7i"];
                dr["sch1_3k_a"] = VAT231.Rows[0]["7i"];
                dr["sch1_3l_r"] = VAT231.Rows[0]["7j"];
                dr["sch1_3l_a"] = VAT231.Rows[0]["7j"];
                dr["sch1_3m_r"] = VAT231.Rows[0]["7k"];
                dr["sch1_3m_a"] = VAT231.Rows[0]["7k"];
                dr["otherDeduction_r"] = VAT231.Rows[0]["7l"];
                dr["otherDeduction_a"] = VAT231.Rows[0]["7l"];
                dr["otherDeduction"] = "Other Deduction";


                // For the 9a–9c groups, purchase values go to the _pr/_pa fields and tax amounts
                // go to the _tr/_ta fields of the matching sch1_5 entry.
                dr["sch1_5a_pr"] = VAT231.Rows[0]["9aPurchase"];
                dr["sch1_5a_pa"] = VAT231.Rows[0]["9aPurchase"];
                dr["sch1_5a_tr"] = VAT231.Rows[0]["9aTaxamt"];
                dr["sch1_5a_ta"] = VAT231.Rows[0]["9aTaxamt"];
                dr["sch1_5b_1pr"] = VAT231.Rows[0]["9bPurchase"];
                dr["sch1_5b_1pa"] = VAT231.Rows[0]["9bPurchase"];
                dr["sch1_5b_1tr"] = VAT231.Rows[0]["9bTaxamt"];
                dr["sch1_5b_1ta"] = VAT231.Rows[0]["9bTaxamt"];
                dr["sch1_5b_2pr"] = VAT231.Rows[0]["9b1Purchase"];
                dr["sch1_5b_2pa"] = VAT231.Rows[0]["9b1Purchase"];
                dr["sch1_5b_2tr"] = VAT231.Rows[0]["9b1Taxamt"];
                dr["sch1_5b_2ta"] = VAT231.Rows[0]["9b1Taxamt"];
                dr["sch1_5c_pr"] = VAT231.Rows[0]["9cPurchase"];
                dr["sch1_5c_pa"] = VAT231.Rows[0]["9cPurchase"];
                dr["sch1_5c_tr"] = VAT231.Rows[0]["9cTaxamt"];
                dr["sch1_5c_ta"] = VAT231.Rows[0]["9cTaxamt"];
                // The same 10A/10b amounts already written to part1new13 above are repeated here
                // in schedule I, in a different order of target names (for example 10bfamt goes to
                // 6b_b here but to xii_i in part1).
                dr["sch1_6a_b_r"] = VAT231.Rows[0]["10Acamt"];
                dr["sch1_6a_b_a"] = VAT231.Rows[0]["10Acamt"];
                dr["sch1_6a_d_r"] = VAT231.Rows[0]["10Aeamt"];
                dr["sch1_6a_d_a"] = VAT231.Rows[0]["10Aeamt"];
                dr["sch1_6a_e_r"] = VAT231.Rows[0]["10Afamt"];
                dr["sch1_6a_e_a"] = VAT231.Rows[0]["10Afamt"];
                dr["sch1_6b_b_r"] = VAT231.Rows[0]["10bfamt"];
                dr["sch1_6b_b_a"] = VAT231.Rows[0]["10bfamt"];
                dr["sch1_6b_d_r"] = VAT231.Rows[0]["10bcamt"];
                dr["sch1_6b_d_a"] = VAT231.Rows[0]["10bcamt"];
                dr["sch1_6b_e_r"] = VAT231.Rows[0]["10bdamt"];
                dr["sch1_6b_e_a"] = VAT231.Rows[0]["10bdamt"];

                // Here the lowercase keys "6a" and "6taxamttotal" are used, while part1 read "6A"
                // and "6TaxAmttotal". DataRow lookup by name falls back to a case-insensitive
                // match, so both reach the same column as long as only one column matches.
                dr["sch1_2a_r"] = VAT231.Rows[0]["6a"];
                dr["sch1_2a_a"] = VAT231.Rows[0]["6a"];
                dr["sch1_2Taxable"] = VAT231.Rows[0]["6taxtotal"];
                dr["sch1_2Taxable1"] = VAT231.Rows[0]["6taxtotal"];
                dr["sch1_2Tax"] = VAT231.Rows[0]["6taxamttotal"];
                dr["sch1_2Tax1"] = VAT231.Rows[0]["6taxamttotal"];


                dtAnnSC1.Rows.Add(dr);
                cmdb = new SqlCommandBuilder(Da);
                Da.Update(dtAnnSC1);
                if (Con.State == System.Data.ConnectionState.Open) { Con.Close(); }

                // Con was closed just above. SqlDataAdapter.Fill and Update open a closed
                // connection themselves and close it again afterwards.
                Da = new SqlDataAdapter("select * from AuditDetails13new where 1=2", Con);
                dtAnx.Clear();
                Da.Fill(dtAnx);

                DataRow dr2;
                // Slots with a null or empty rate are skipped, but id stays i + 1, so the stored
                // ids follow the slot positions and may have gaps. For example, filled slots 0 and
                // 3 give ids 1 and 4.
                for (int i = 0; i < 20; i++)
                {
                    // Comparing a null string with "" via != does not throw, so the order of the
                    // two checks does not matter.
                    if (rate[i] != "" && rate[i] != null)
                    {
                        dr2 = dtAnx.NewRow();
                        dr2["auditid"] = excelAudit13new.ToString();
                        dr2["id"] = i + 1;
                        dr2["Rate"] = Fun.setValue(rate[i]);
                        dr2["Taxable"] = Fun.setValue(Tax[i]);
                        dr2["Tax"] = Fun.setValue(Amt[i]);
                        dr2["Taxable1"] = Fun.setValue(Tax[i]);
                        dr2["Tax1"] = Fun.setValue(Amt[i]);
                        // Rows from the rate/Tax/Amt arrays are tagged C_7, and rows from the
                        // *8_231 arrays are tagged C_9_A. Both loops number from 1, so the same id
                        // can appear under both sections for one audit.
                        dr2["Section"] = "C_7";
                        // SetOff, SetOff1 and diff start at zero. Taxable1/Tax1 are duplicates of
                        // Taxable/Tax, just like the _r/_a pairs elsewhere.
                        dr2["SetOff"] = "0";
                        dr2["SetOff1"] = "0";
                        dr2["diff"] = "0";
                        dtAnx.Rows.Add(dr2);
                    }
                }
                for (int i = 0; i < 20; i++)
                {
                    if (TaxRate8_231[i] != "" && TaxRate8_231[i] != null)
                    {
                        dr2 = dtAnx.NewRow();
                        dr2["auditid"] = excelAudit13new.ToString();
                        dr2["id"] = i + 1;
                        dr2["Rate"] = Fun.setValue(TaxRate8_231[i]);
                        dr2["Taxable"] = Fun.setValue(Net8_231[i]);
                        dr2["Tax"] = Fun.setValue(TaxAmt8_231[i]);
                        dr2["Taxable1"] = Fun.setValue(Net8_231[i]);
                        dr2["Tax1"] = Fun.setValue(TaxAmt8_231[i]);
                        dr2["Section"] = "C_9_A";
                        dr2["SetOff"] = "0";
                        dr2["SetOff1"] = "0";
                        dr2["diff"] = "0";
                        dtAnx.Rows.Add(dr2);
                    }
                }

                cmdb = new SqlCommandBuilder(Da);
                Da.Update(dtAnx);
                if (Con.State == System.Data.ConnectionState.Closed) { Con.Open(); }


                // Only the five listed columns are selected, so the generated INSERT fills just
                // these, and the table's other columns get their database defaults.
                Da = new SqlDataAdapter("select auditid,taxrate,netamount,taxamount,grossamount from AnnESection1new13 where 1=2", Con);
                dtAnnSC3.Clear();
                Da.Fill(dtAnnSC3);
                DataRow se;

                for (int i = 0; i < 20; i++)
                {
                    if (TaxRate8_231[i] != "" && TaxRate8_231[i] != null)
                    {
                        se = dtAnnSC3.NewRow();
                        se["auditid"] = excelAudit13new.ToString();
                        // Column names are written with different casing than in the select list
                        // (Taxrate vs taxrate). Lookup succeeds through the case-insensitive
                        // fallback.
                        se["Taxrate"] = Fun.setValue(TaxRate8_231[i]);
                        se["NetAmount"] = Fun.setValue(Net8_231[i]);
                        se["TaxAmount"] = Fun.setValue(TaxAmt8_231[i]);
                        // Gross is computed here as net plus tax, not read from the source. For
                        // example, a net of 1000 and tax of 50 store GrossAmount 1050.
                        se["GrossAmount"] = Fun.setValue(Net8_231[i]) + Fun.setValue(TaxAmt8_231[i]);
                        dtAnnSC3.Rows.Add(se);
                    }
                }


                cmdb = new SqlCommandBuilder(Da);
                Da.Update(dtAnnSC3);
                if (Con.State == System.Data.ConnectionState.Closed) { Con.Open(); }
                Da = new SqlDataAdapter("select * from scheduleIInew13 where 1=2", Con);
                // dtAnnSC2 is reused for three tables. Clear removes the earlier row but keeps the
                // columns, and each empty Fill adds no rows, so each Update sends just the one new
                // row, which carries only auditid.
                dtAnnSC2.Clear();
                Da.Fill(dtAnnSC2);
                dr = dtAnnSC2.NewRow();
                dr["auditid"] = excelAudit13new.ToString();
                dtAnnSC2.Rows.Add(dr);
                cmdb = new SqlCommandBuilder(Da);
                Da.Update(dtAnnSC2);

                if (Con.State == System.Data.ConnectionState.Closed) { Con.Open(); }
                // Schedules II, III and IV get a row holding only the audit id, so that a row
                // exists for this audit in each of them.
                Da = new SqlDataAdapter("select * from scheduleIIInew13 where 1=2", Con);
                dtAnnSC2.Clear();
                Da.Fill(dtAnnSC2);
                dr = dtAnnSC2.NewRow();
                dr["auditid"] = excelAudit13new.ToString();
                dtAnnSC2.Rows.Add(dr);
                cmdb = new SqlCommandBuilder(Da);
                Da.Update(dtAnnSC2);

                if (Con.State == System.Data.ConnectionState.Closed) { Con.Open(); }
                Da = new SqlDataAdapter("select * from scheduleIVnew13 where 1=2", Con);
                dtAnnSC2.Clear();
                Da.Fill(dtAnnSC2);
                dr = dtAnnSC2.NewRow();
                dr["auditid"] = excelAudit13new.ToString();
                dtAnnSC2.Rows.Add(dr);
                cmdb = new SqlCommandBuilder(Da);
                Da.Update(dtAnnSC2);




            }
            catch (Exception ex)
            {
                // Any failure ends the method here, and tables already updated keep their changes.
                Fun.RaiseError(ex, "SaveToVAT231", "frmimportFromRem3.cs");
            }
        }
        /// <summary>
        /// Only column definitions are added to VAT232; no rows are created. Running this twice on
        /// the same table makes Columns.Add throw on the duplicate name, and the catch reports it,
        /// so it should run once per table instance.
        /// </summary>
        private void makeVAT232()
        {
            try
            {
                // Every column is Int32, so whatever is stored here is held as a whole number.
                VAT232.Columns.Add("6a", Type.GetType("System.Int32"));
                VAT232.Columns.Add("6b", Type.GetType("System.Int32"));
                VAT232.Columns.Add("6c", Type.GetType("System.Int32"));
                VAT232.Columns.Add("6d", Type.GetType("System.Int32"));
                VAT232.Columns.Add("7a", Type.GetType("System.Int32"));
                VAT232.Columns.Add("8a", Type.GetType("System.Int32"));
                VAT232.Columns.Add("9a", Type.GetType("System.Int32"));
                VAT232.Columns.Add("9b", Type.GetType("System.Int32"));
                VAT232.Columns.Add("9c", Type.GetType("System.Int32"));
                VAT232.Columns.Add("10", Type.GetType("System.Int32"));
                VAT232.Columns.Add("11TotalSale", Type.GetType("System.Int32"));
                VAT232.Columns.Add("11TotalTax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12a", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12b", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12c", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12d", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12e", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12f", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12g", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12h", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12i", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12j", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12k", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12l", Type.GetType("System.Int32"));
                VAT232.Columns.Add("12m", Type.GetType("System.Int32"));
                VAT232.Columns.Add("13TotalPurchase", Type.GetType("System.Int32"));
                VAT232.Columns.Add("13TotalTax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14apurchase", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14b1purchase", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14b2purchase", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14atax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14b1tax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14b2tax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14ctax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14dtax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14etax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("14ftax", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15aa", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15ab", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15ac", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15ad", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15ae", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15af", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15ba", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15bb", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15bc", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15bd", Type.GetType("System.Int32"));
                // 15bd1 sits between 15bd and 15be. The position matters only for code that reads
                // VAT232 by column index rather than by name.
                VAT232.Columns.Add("15bd1", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15be", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15bf", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15ca", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15cb", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15da", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15db", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15dc", Type.GetType("System.Int32"));
                // 15eAmount and 15fAmount are the last columns added and follow the same Int32
                // typing as the rest.
                VAT232.Columns.Add("15eAmount", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15fAmount", Type.GetType("System.Int32"));

            }
            catch (Exception ex)
            {
                // Errors are passed on with this method's name and the source file name so that
                // Fun.RaiseError can report where they happened.
                Fun.RaiseError(ex, "makeVAT232", "frmimportFromRem3.cs");
            }
        }
    }
}
