/*
 * Copies the figures held in row 0 of the VAT232 table, and in the parallel TaxRate, Net and
 * TaxAmt string arrays, into several audit tables over the shared SQL connection Con. SaveToVAT232
 * first updates the existing part1new13 row picked by excelpart1id and works out its subtotal
 * columns from the copied figures. It then inserts rows keyed by excelAudit13new into the
 * schedule, audit-detail and annexure tables, in that order. Each table is written through its own
 * SqlDataAdapter and SqlCommandBuilder, and the connection is closed in finally. makeVAT233 only
 * adds Int32 columns to VAT233 and adds no rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using vb = Microsoft.VisualBasic;


namespace AuditNew
{
    public partial class frmimportFromRem3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads row 0 of VAT232 and the TaxRate1/Net1/TaxAmt1 and TaxRate2/Net2/TaxAmt2 arrays, so
        /// these must be filled before the call. No transaction wraps the writes, so if a later
        /// block throws, tables already updated keep their changes.
        /// </summary>
        private void SaveToVAT232()
        {
            try
            {
                
                // dt receives the single part1new13 row. dt2, dt3 and dt4 are used for one insert
                // each. dt1 is reused for three placeholder inserts.
                DataTable dt = new DataTable();

                DataTable dt1 = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dt3 = new DataTable();
                DataTable dt4 = new DataTable();

                // The state check avoids an InvalidOperationException from opening a connection
                // that is already open. The same guard comes before each later block, because one
                // block may leave Con open and another may close it.
                if (Con.State == ConnectionState.Closed) Con.Open();
                SqlDataAdapter da = new SqlDataAdapter("select * from part1new13 where part1id=" + excelpart1id, Con);
                dt.Clear();
                da.Fill(dt);
                // If no part1new13 row matches excelpart1id, the part1 update is skipped and only
                // the inserts below run. In that case Con stays open for the next block.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    dr["part1_tb2_i_r"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);
                    dr["part1_tb2_i_a"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);
                    // The plain copies below assign the raw cell, so a DBNull in VAT232 is stored
                    // as-is rather than throwing. Each _r column and its _a twin get the same
                    // value.
                    dr["part1_tb2_iii_r"] = VAT232.Rows[0]["10"];
                    dr["part1_tb2_iii_a"] = VAT232.Rows[0]["10"];
                    dr["part1_tb2_iv_r"] = VAT232.Rows[0]["11TotalTax"];
                    dr["part1_tb2_iv_a"] = VAT232.Rows[0]["11TotalTax"];
                    // Lines v and vi_c are forced to zero, and that zero feeds the totals worked
                    // out below.
                    dr["part1_tb2_v_r"] = 0;
                    dr["part1_tb2_v_a"] = 0;
                    dr["part1_tb2_vi_a_r"] = VAT232.Rows[0]["14ftax"];
                    dr["part1_tb2_vi_a_a"] = VAT232.Rows[0]["14ftax"];
                    dr["part1_tb2_vi_b_r"] = VAT232.Rows[0]["15ac"];
                    dr["part1_tb2_vi_b_a"] = VAT232.Rows[0]["15ac"];
                    dr["part1_tb2_vi_c_r"] = 0;
                    dr["part1_tb2_vi_c_a"] = 0;
                    dr["part1_tb2_vi_d2_r"] = VAT232.Rows[0]["15ad"];
                    dr["part1_tb2_vi_d2_a"] = VAT232.Rows[0]["15ad"];
                    dr["part1_tb2_vi_d3_r"] = VAT232.Rows[0]["15ae"];
                    dr["part1_tb2_vi_d3_a"] = VAT232.Rows[0]["15ae"];
                    dr["part1_tb2_viii_1_r"] = VAT232.Rows[0]["15bc"];
                    dr["part1_tb2_viii_1_a"] = VAT232.Rows[0]["15bc"];
                    dr["part1_tb2_xi_r"] = VAT232.Rows[0]["15bb"];
                    dr["part1_tb2_xi_a"] = VAT232.Rows[0]["15bb"];
                    dr["part1_tb2_xii_i_r"] = VAT232.Rows[0]["15bd"];
                    dr["part1_tb2_xii_i_a"] = VAT232.Rows[0]["15bd"];

                    // The derived lines must be computed after the copies above, because they read
                    // back from dr. Line ii = i − iii; with i = 1250 and iii = 250 it is 1000.
                    dr["part1_tb2_ii_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_i_r"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_iii_r"]));
                    dr["part1_tb2_ii_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_i_a"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_iii_a"]));

                    // vii sums the six vi lines. vi_d1 is not assigned in this method, so it
                    // contributes whatever value the row already held in the database.
                    dr["part1_tb2_vii_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_vi_a_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_b_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_c_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d1_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d2_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d3_r"]));
                    dr["part1_tb2_vii_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_vi_a_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_b_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_c_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d1_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d2_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d3_a"]));

                    // ix = iv + v − vii + viii_1. With iv = 300, v = 0, vii = 120 and viii_1 = 20,
                    // ix = 200. Later lines depend on this, so the order of these assignments
                    // matters.
                    dr["part1_tb2_ix_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_iv_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_v_r"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_vii_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_viii_1_r"]));
                    dr["part1_tb2_ix_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_iv_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_v_a"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_vii_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_viii_1_a"]));
                    // xii_b = ix − xi, then xiii = xii_b + xii_i. With ix = 200, xi = 50 and xii_i
                    // = 10, xii_b is 150 and xiii is 160.
                    dr["part1_tb2_xii_b_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_ix_r"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_xi_r"]));
                    dr["part1_tb2_xii_b_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_ix_a"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_xi_a"]));
                    dr["part1_tb2_xiii_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_xii_b_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_xii_i_r"]));
                    dr["part1_tb2_xiii_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_xii_b_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_xii_i_a"]));
                    // ImportRow appends a copy that keeps the row's Modified state and original
                    // values. RemoveAt then takes the original out of the collection without
                    // marking it Deleted. Only the copy is left, so Update sends one UPDATE and no
                    // DELETE.
                    dt.ImportRow(dr);
                    dt.Rows.RemoveAt(0);
                    // The builder derives the UPDATE command from the select. This needs the
                    // select to return a primary key or unique column; without one, da.Update
                    // throws.
                    SqlCommandBuilder cmd = new SqlCommandBuilder(da);
                    da.Update(dt);
                    if (Con.State == ConnectionState.Open) Con.Close();
                }
  
               
                if (Con.State == ConnectionState.Closed) Con.Open();
                // The condition 1=2 matches no rows, so Fill only brings the column layout into
                // dt2. Every row added afterwards has state Added and is sent as an INSERT.
                SqlDataAdapter da1 = new SqlDataAdapter("select * from scheduleIInew13 where 1=2", Con);
                dt2.Clear();
                da1.Fill(dt2);

                DataRow r2 = dt2.NewRow();
                r2["auditid"] = excelAudit13new.ToString();
                // The schedule II total repeats the 6a+7a+8a+9a sum used for part1 line i. The
                // lines after it copy the individual VAT232 columns, each converted to double.
                r2["sch2_1_r"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);
                r2["sch2_1_a"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);
                r2["sch2_4a_r"] = Convert.ToDouble(VAT232.Rows[0]["6a"]);
                r2["sch2_4a_a"] = Convert.ToDouble(VAT232.Rows[0]["6a"]);
                r2["sch2_4b_r"] = Convert.ToDouble(VAT232.Rows[0]["6b"]);
                r2["sch2_4b_a"] = Convert.ToDouble(VAT232.Rows[0]["6b"]);
                r2["sch2_4c_r"] = Convert.ToDouble(VAT232.Rows[0]["6c"]);
                r2["sch2_4c_a"] = Convert.ToDouble(VAT232.Rows[0]["6c"]);
                r2["sch2_5a_r"] = Convert.ToDouble(VAT232.Rows[0]["7a"]);
                r2["sch2_5a_a"] = Convert.ToDouble(VAT232.Rows[0]["7a"]);
                r2["sch2_6a_r"] = Convert.ToDouble(VAT232.Rows[0]["8a"]);
                r2["sch2_6a_a"] = Convert.ToDouble(VAT232.Rows[0]["8a"]);
                r2["sch2_7a_r"] = Convert.ToDouble(VAT232.Rows[0]["9a"]);
                r2["sch2_7a_a"] = Convert.ToDouble(VAT232.Rows[0]["9a"]);
                r2["sch2_7b_r"] = Convert.ToDouble(VAT232.Rows[0]["9b"]);
                r2["sch2_7b_a"] = Convert.ToDouble(VAT232.Rows[0]["9b"]);
                r2["sch2_10a_r"] = Convert.ToDouble(VAT232.Rows[0]["12a"]);
                r2["sch2_10a_a"] = Convert.ToDouble(VAT232.Rows[0]["12a"]);
                r2["sch2_10d_r"] = Convert.ToDouble(VAT232.Rows[0]["12b"]);
                r2["sch2_10d_a"] = Convert.ToDouble(VAT232.Rows[0]["12b"]);
                r2["sch2_10e_r"] = Convert.ToDouble(VAT232.Rows[0]["12c"]);
                r2["sch2_10e_a"] = Convert.ToDouble(VAT232.Rows[0]["12c"]);
                r2["sch2_10f_r"] = Convert.ToDouble(VAT232.Rows[0]["12d"]);
                r2["sch2_10f_a"] = Convert.ToDouble(VAT232.Rows[0]["12d"]);
                r2["sch2_10g_r"] = Convert.ToDouble(VAT232.Rows[0]["12e"]);
                r2["sch2_10g_a"] = Convert.ToDouble(VAT232.Rows[0]["12e"]);
                r2["sch2_10h_r"] = Convert.ToDouble(VAT232.Rows[0]["12f"]);
                r2["sch2_10h_a"] = Convert.ToDouble(VAT232.Rows[0]["12f"]);
                r2["sch2_10i_r"] = Convert.ToDouble(VAT232.Rows[0]["12g"]);
                r2["sch2_10i_a"] = Convert.ToDouble(VAT232.Rows[0]["12g"]);
                r2["sch2_10j_r"] = Convert.ToDouble(VAT232.Rows[0]["12h"]);
                r2["sch2_10j_a"] = Convert.ToDouble(VAT232.Rows[0]["12h"]);
                r2["sch2_10k_r"] = Convert.ToDouble(VAT232.Rows[0]["12i"]);
                r2["sch2_10k_a"] = Convert.ToDouble(VAT232.Rows[0]["12i"]);
                r2["sch2_10l_r"] = Convert.ToDouble(VAT232.Rows[0]["12j"]);
                r2["sch2_10l_a"] = Convert.ToDouble(VAT232.Rows[0]["12j"]);
                r2["sch2_10m_r"] = Convert.ToDouble(VAT232.Rows[0]["12k"]);
                r2["sch2_10m_a"] = Convert.ToDouble(VAT232.Rows[0]["12k"]);
                r2["sch2_10n_r"] = Convert.ToDouble(VAT232.Rows[0]["12l"]);
                r2["sch2_10n_a"] = Convert.ToDouble(VAT232.Rows[0]["12l"]);
                r2["sch2_12a_pr"] = Convert.ToDouble(VAT232.Rows[0]["14apurchase"]);
                r2["sch2_12a_pa"] = Convert.ToDouble(VAT232.Rows[0]["14apurchase"]);
                r2["sch2_12a_tr"] = Convert.ToDouble(VAT232.Rows[0]["14atax"]);
                r2["sch2_12a_ta"] = Convert.ToDouble(VAT232.Rows[0]["14atax"]);
                r2["sch2_12b_1_pr"] = Convert.ToDouble(VAT232.Rows[0]["14b1purchase"]);
                r2["sch2_12b_1_pa"] = Convert.ToDouble(VAT232.Rows[0]["14b1purchase"]);
                r2["sch2_12b_1_tr"] = Convert.ToDouble(VAT232.Rows[0]["14b1tax"]);
                r2["sch2_12b_1_ta"] = Convert.ToDouble(VAT232.Rows[0]["14b1tax"]);
                r2["sch2_12b_2_pr"] = Convert.ToDouble(VAT232.Rows[0]["14b2purchase"]);
                r2["sch2_12b_2_pa"] = Convert.ToDouble(VAT232.Rows[0]["14b2purchase"]);
                r2["sch2_12b_2_tr"] = Convert.ToDouble(VAT232.Rows[0]["14b2tax"]);
                r2["sch2_12b_2_ta"] = Convert.ToDouble(VAT232.Rows[0]["14b2tax"]);
                r2["sch2_12c_tr"] = Convert.ToDouble(VAT232.Rows[0]["14ctax"]);
                r2["sch2_12c_ta"] = Convert.ToDouble(VAT232.Rows[0]["14ctax"]);
                // Columns 15ac and 15ad each feed two schedule II lines here: 13a_b with 13b_d,
                // and 13a_d with 13b_f.
                r2["sch2_13a_b_r"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);
                r2["sch2_13a_b_a"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);
                r2["sch2_13a_d_r"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);
                r2["sch2_13a_d_a"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);
                r2["sch2_13a_e_r"] = Convert.ToDouble(VAT232.Rows[0]["15ae"]);
                r2["sch2_13a_e_a"] = Convert.ToDouble(VAT232.Rows[0]["15ae"]);
                r2["sch2_13b_c_r"] = Convert.ToDouble(VAT232.Rows[0]["15bb"]);
                r2["sch2_13b_c_a"] = Convert.ToDouble(VAT232.Rows[0]["15bb"]);
                r2["sch2_13b_d_r"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);
                r2["sch2_13b_d_a"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);
                r2["sch2_13b_f_r"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);
                r2["sch2_13b_f_a"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);
                // Only this one row is inserted for schedule II, carrying auditid excelAudit13new.
                dt2.Rows.Add(r2);
                SqlCommandBuilder cmd1 = new SqlCommandBuilder(da1);
                da1.Update(dt2);
                if (Con.State == ConnectionState.Open) Con.Close();

                if (Con.State == ConnectionState.Closed) Con.Open();
                // Another empty-schema Fill. dt3 collects detail rows from both tax-rate arrays
                // before a single Update inserts them together.
                SqlDataAdapter da2 = new SqlDataAdapter("select * from AuditDetails13new where 1=2", Con);
                dt3.Clear();
                da2.Fill(dt3);

                DataRow r3;

                // Each non-empty entry of TaxRate1 becomes one detail row in section "D". Net1 and
                // TaxAmt1 are read at the same index, so they must be at least as long as
                // TaxRate1.
                for (int i = 0; i < TaxRate1.Length; i++)
                {
                    // Null and empty entries are skipped, but id is still i + 1 from the array
                    // position. For TaxRate1 = {"5", "", "12.5"} the rows get ids 1 and 3.
                    if (TaxRate1[i]!="" && TaxRate1[i]!=null)
                    {
                        r3 = dt3.NewRow();
                        r3["auditid"] = excelAudit13new.ToString();
                        r3["id"] = (i + 1);
                        r3["Rate"] = Fun.setValue(TaxRate1[i]);
                        // Taxable/Tax and Taxable1/Tax1 start equal. SetOff, SetOff1 and diff are
                        // written as the string "0".
                        r3["Taxable"] = Fun.setValue(Net1[i]);
                        r3["Tax"] = Fun.setValue(TaxAmt1[i]);
                        r3["Taxable1"] = Fun.setValue(Net1[i]);
                        r3["Tax1"] = Fun.setValue(TaxAmt1[i]);
                        r3["Section"] = "D";
                        r3["SetOff"] = "0";
                        r3["SetOff1"] = "0";
                        r3["diff"] = "0";
                        dt3.Rows.Add(r3);
                    }
                }//End for(i)

                // The TaxRate2 entries go to the same table under section "S2_11". Their ids
                // restart at 1, so an id repeats between the two sections when both arrays have an
                // entry at the same index.
                for (int i = 0; i < TaxRate2.Length; i++)
                {
                    if (TaxRate2[i] != "" && TaxRate2[i] != null)
                    {
                        r3 = dt3.NewRow();
                        r3["auditid"] = excelAudit13new.ToString();
                        r3["id"] = (i + 1);
                        r3["Rate"] = Fun.setValue(TaxRate2[i]);
                        r3["Taxable"] = Fun.setValue(Net2[i]);
                        r3["Tax"] = Fun.setValue(TaxAmt2[i]);
                        r3["Taxable1"] = Fun.setValue(Net2[i]);
                        r3["Tax1"] = Fun.setValue(TaxAmt2[i]);
                        r3["Section"] = "S2_11";
                        r3["SetOff"] = "0";
                        r3["SetOff1"] = "0";
                        r3["diff"] = "0";
                        dt3.Rows.Add(r3);
                    }
                }//End for(i)

                SqlCommandBuilder cmd2 = new SqlCommandBuilder(da2);
                // Unlike the earlier blocks, Con is not closed here, so the state check in the
                // next line normally finds it open already.
                da2.Update(dt3);
                if (Con.State == ConnectionState.Closed) Con.Open();
                // Only five columns are selected, so the generated INSERT fills only these.
                // DataRow column lookup ignores case, which lets "Taxrate" and "NetAmount" below
                // match "taxrate" and "netamount".
                SqlDataAdapter da4 = new SqlDataAdapter("select auditid,taxrate,netamount,taxamount,grossamount from AnnESection1new13 where 1=2", Con);
                dt4.Clear();
                da4.Fill(dt4);

                DataRow r5;
                // The TaxRate2 array is read a second time, so each section S2_11 detail row above
                // gets a matching annexure row.
                for (int i = 0; i < TaxRate2.Length; i++)
                {
                    if (TaxRate2[i] != "" && TaxRate2[i] != null)
                    {
                        r5 = dt4.NewRow();
                        r5["auditid"] = excelAudit13new.ToString();
                        r5["Taxrate"] = Fun.setValue(TaxRate2[i]);
                        r5["NetAmount"] = Fun.setValue(Net2[i]);
                        r5["TaxAmount"] = Fun.setValue(TaxAmt2[i]);
                        // Gross is net plus tax. A net of 1000 with tax of 125 stores 1125.
                        r5["GrossAmount"] = Fun.setValue(Net2[i]) + Fun.setValue(TaxAmt2[i]);
                        dt4.Rows.Add(r5);
                    }
                }//End for(i)

                SqlCommandBuilder cmddd = new SqlCommandBuilder(da4);
                da4.Update(dt4);

                if (Con.State == ConnectionState.Closed) Con.Open();
                // Schedules I, III and IV each get one row holding only auditid. Every other
                // column is left to the database's defaults or nulls.
                SqlDataAdapter da3 = new SqlDataAdapter("select * from scheduleInew13 where 1=2", Con);
                dt1.Clear();
                da3.Fill(dt1);
                DataRow r1 = dt1.NewRow();
                r1["auditid"] = excelAudit13new.ToString();
                dt1.Rows.Add(r1);

                SqlCommandBuilder cmd3 = new SqlCommandBuilder(da3);
                da3.Update(dt1);

                if (Con.State == ConnectionState.Closed) Con.Open();
                SqlDataAdapter da5 = new SqlDataAdapter("select * from scheduleIIInew13 where 1=2", Con);
                dt1.Clear();
                da5.Fill(dt1);
                DataRow r4 = dt1.NewRow();
                r4["auditid"] = excelAudit13new.ToString();
                dt1.Rows.Add(r4);

                SqlCommandBuilder cmd4 = new SqlCommandBuilder(da5);
                da5.Update(dt1);

                if (Con.State == ConnectionState.Closed) Con.Open();
                SqlDataAdapter da6 = new SqlDataAdapter("select * from scheduleIVnew13 where 1=2", Con);
                // Same reuse of dt1 for schedule IV. Clear is again needed so the new row is the
                // only one in the table.
                dt1.Clear();
                da6.Fill(dt1);
                DataRow r5d = dt1.NewRow();
                r5d["auditid"] = excelAudit13new.ToString();
                dt1.Rows.Add(r5d);

                SqlCommandBuilder cmd5 = new SqlCommandBuilder(da6);
                da6.Update(dt1);
            }
            catch (Exception er1233)
            {
                // Any failure, including a missing VAT232 column or a DBNull converted to double,
                // is passed to Fun.RaiseError with the method and file names. The exception is not
                // rethrown.
                Fun.RaiseError(er1233, "SaveToVAT232", "frmimportFromRem3.cs");
            }
            finally
            {
                // Closing here covers the paths that leave Con open, such as a skipped part1
                // update or a failure part-way through.
                if (Con.State == ConnectionState.Open) Con.Close();
            }
        
        }//End function save to vat232

        /// <summary>
        /// Adds columns to VAT233 but no rows. Running it a second time on the same table makes
        /// Columns.Add throw DuplicateNameException, which ends up in the catch below.
        /// </summary>
        private void makeVAT233()
        {
            try
            {
                // System.Type.GetType("System.Int32") resolves to the same type as typeof(int).
                // Any value later stored in these columns must convert to Int32.
                VAT233.Columns.Add("6a", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6b", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6c", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6d", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6e", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6f", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6g", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6h", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6i", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6j", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6J1", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6J2", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6k", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6l", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6m", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6n", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6o", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6p", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("6q", System.Type.GetType("System.Int32"));

                // Group 7 mixes lower-case names such as 7ba with upper-case names 7B to 7E. Each
                // is a separate column, and code reading them has to use the exact strings added
                // here.
                VAT233.Columns.Add("7a", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ba", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7bb", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7bc", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7bd", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ca", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7da", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ea", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7eb", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ec", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7f", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7B", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7C", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7D", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("7E", System.Type.GetType("System.Int32"));

                // Groups 8 and 9 are added in the same way, as Int32 columns with no default value
                // set here.
                VAT233.Columns.Add("8a", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("8b", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("8c", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("8d", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("8e", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("9a", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("9b", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("9c", System.Type.GetType("System.Int32"));

                // Group 10 holds the sale and tax totals plus 10a.
                VAT233.Columns.Add("10TotalSale", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("10TotalTax", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("10a", System.Type.GetType("System.Int32"));

                //11 purchase

                VAT233.Columns.Add("11a", System.Type.GetType("System.Int32"));
                // The purchase group starts with 11a on the line above and includes 11e1 next to
                // 11e.
                VAT233.Columns.Add("11b", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11c", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11d", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11e", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11e1", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11f", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11g", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11h", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11i", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11j", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11k", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11l", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11m", System.Type.GetType("System.Int32"));

                // The 11A total purchase and total tax columns are added after the 11 lines.
                VAT233.Columns.Add("11ATotalPurchase", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("11ATotalTax", System.Type.GetType("System.Int32"));

                //12

                
                VAT233.Columns.Add("12TotalPurchase", System.Type.GetType("System.Int32"));
                // Group 12 has only total purchase and total tax columns.
                VAT233.Columns.Add("12TotalTax", System.Type.GetType("System.Int32"));

                //13

                VAT233.Columns.Add("13apurchase", System.Type.GetType("System.Int32"));
                // The 13 purchase columns run a, b1, b2 and c. Their tax columns, below, also
                // include d, e and f.
                VAT233.Columns.Add("13b1purchase", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13b2purchase", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13cpurchase", System.Type.GetType("System.Int32"));

                VAT233.Columns.Add("13atax", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13b1tax", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13b2tax", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13ctax", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13dtax", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13etax", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("13ftax", System.Type.GetType("System.Int32"));

                //14

                VAT233.Columns.Add("14aa", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ab", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ac", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ad", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ae", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ae1", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14af", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ag", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ah", System.Type.GetType("System.Int32"));

                VAT233.Columns.Add("14ba", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bb", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bc", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bd", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14be", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bf", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bf1", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bg", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bh", System.Type.GetType("System.Int32"));

                VAT233.Columns.Add("14ca", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14cb", System.Type.GetType("System.Int32"));

                VAT233.Columns.Add("14da", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14db", System.Type.GetType("System.Int32"));
                VAT233.Columns.Add("14dc", System.Type.GetType("System.Int32"));

                // 14eAmount and 14fAmount are the last columns added. The column order here is the
                // order in VAT233.Columns.
                VAT233.Columns.Add("14eAmount", System.Type.GetType("System.Int32"));
               

                VAT233.Columns.Add("14fAmount", System.Type.GetType("System.Int32"));
            }//End try

            catch (Exception err)
            {
                // A failure here is reported through Fun.RaiseError and not rethrown. VAT233 keeps
                // whatever columns were added before the error.
                Fun.RaiseError(err, "makeVAT233", "frmimportFromRem3.cs");
            }
        }//End function
    }
}
