/*
 * Copies the values held in the first row of the VAT232 table into the audit database. It updates
 * one existing part1new13 row found by excelpart1id and inserts new rows tagged with
 * excelAudit13new into scheduleIInew, AuditDetails09new, AnnESection1new, scheduleInew13,
 * scheduleIIInew and scheduleIVnew. SaveToVAT232 runs these writes in a fixed order on the shared
 * connection Con. It reads VAT232 and the parallel string arrays TaxRate1/Net1/TaxAmt1 and
 * TaxRate2/Net2/TaxAmt2, so these must be filled before it is called. makeVAT233 only defines the
 * integer columns of the VAT233 table. Both methods pass any exception to Fun.RaiseError instead
 * of rethrowing it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// Performs the writes in order: update Part 1, insert Schedule II, insert the
        /// AuditDetails09new rate lines, insert the AnnESection1new rate lines, then insert three
        /// rows that carry only the audit id. An exception at any step ends the method and is
        /// reported, and the steps that already ran stay written, because no transaction wraps
        /// them. Whichever way the method ends, the finally block closes Con.
        /// </summary>
        void SaveToVAT232()
        {
            try
            {
                // Each new SqlCommandBuilder attaches itself to the adapter it is given and
                // generates that adapter's INSERT and UPDATE commands from its select text. The
                // variable is only reassigned and is never read.
                SqlCommandBuilder bld;
                DataTable dtb = new DataTable();
                DataTable dtb1 = new DataTable();
                DataTable dtb2 = new DataTable();
                DataTable dtb3 = new DataTable();
                DataTable dtb4 = new DataTable();

                // Every step opens Con only if it is closed. A step that finds Con already open,
                // left that way by the step before it, simply reuses it.
                if (Con.State == ConnectionState.Closed) Con.Open();

                // The select is parameterised on excelpart1id, so it returns the single Part 1 row
                // being updated, or no row at all.
                SqlDataAdapter adp = new SqlDataAdapter("select * from part1new13 where part1id=@part1id", Con);
                adp.SelectCommand.Parameters.AddWithValue("@part1id", excelpart1id);

                dtb.Clear();
                adp.Fill(dtb);
                DataRow dr;

                // If no part1new13 row matches, the Part 1 update is skipped without any message,
                // and all the inserts below still run.
                if (dtb.Rows.Count > 0)
                {
                    dr = dtb.Rows[0];

                    dr["part1_tb2_i_r"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);
                    dr["part1_tb2_i_a"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);

                    // Each field from here on is written to both its _r and its _a column with the
                    // same VAT232 value. The pairs therefore start out equal.
                    dr["part1_tb2_iii_r"] = VAT232.Rows[0]["10"];
                    dr["part1_tb2_iii_a"] = VAT232.Rows[0]["10"];

                    dr["part1_tb2_iv_r"] = VAT232.Rows[0]["11TotalTax"];
                    dr["part1_tb2_iv_a"] = VAT232.Rows[0]["11TotalTax"];

                    // The v and vi_c pairs are forced to 0 rather than taken from VAT232.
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


                    // The derived fields must come after the direct assignments above, because
                    // each one reads values already set in dr. Each operand is converted to a
                    // string and passed to Fun.setValue, and the numeric results are combined. For
                    // example, i=175 and iii=25 give ii=150.
                    dr["part1_tb2_ii_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_i_r"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_iii_r"]));
                    dr["part1_tb2_ii_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_i_a"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_iii_a"]));

                    // vi_d1 is not assigned in this method, so the sum uses whatever value the row
                    // already held in the database.
                    dr["part1_tb2_vii_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_vi_a_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_b_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_c_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d1_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d2_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d3_r"]));
                    dr["part1_tb2_vii_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_vi_a_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_b_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_c_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d1_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d2_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_vi_d3_a"]));

                    // The formula is ix = iv + v − vii + viii_1. For example, iv=1000, v=0,
                    // vii=300 and viii_1=50 give 750. vii must already be computed, which the line
                    // above does.
                    dr["part1_tb2_ix_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_iv_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_v_r"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_vii_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_viii_1_r"]));
                    dr["part1_tb2_ix_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_iv_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_v_a"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_vii_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_viii_1_a"]));


                    // xii_b = ix − xi. With ix=750 and xi=100, it is 650.
                    dr["part1_tb2_xii_b_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_ix_r"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_xi_r"]));
                    dr["part1_tb2_xii_b_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_ix_a"])) - Fun.setValue(Convert.ToString(dr["part1_tb2_xi_a"]));


                    // xiii = xii_b + xii_i. With 650 and 20, it is 670. This depends on the order
                    // ix, then xii_b, then xiii.
                    dr["part1_tb2_xiii_r"] = Fun.setValue(Convert.ToString(dr["part1_tb2_xii_b_r"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_xii_i_r"]));
                    dr["part1_tb2_xiii_a"] = Fun.setValue(Convert.ToString(dr["part1_tb2_xii_b_a"])) + Fun.setValue(Convert.ToString(dr["part1_tb2_xii_i_a"]));

                    // ImportRow appends a copy that keeps the row's Modified state and original
                    // values, so Update sends an UPDATE for the copy. RemoveAt(0) then detaches
                    // the original from the collection without marking it deleted, so no DELETE is
                    // generated.
                    dtb.ImportRow(dr);
                    dtb.Rows.RemoveAt(0);
                    // The generated UPDATE needs a primary key or unique column among the columns
                    // that select * returns.
                    bld = new SqlCommandBuilder(adp);
                    adp.Update(dtb);

                    // The connection is closed only on this branch. The check on the next line
                    // reopens it.
                    if (Con.State == ConnectionState.Open) Con.Close();
                }
                if (Con.State == ConnectionState.Closed) Con.Open();
                // The condition 1=2 returns no rows but still returns the table's columns. After
                // Fill, dtb2 is therefore an empty table with the right schema for NewRow and for
                // the command builder.
                SqlDataAdapter da10 = new SqlDataAdapter("select * from scheduleIInew where 1=2", Con);
                dtb2.Clear();
                da10.Fill(dtb2);
                // Any column of scheduleIInew not assigned below stays DBNull in this row when it
                // is inserted.
                DataRow dr10 = dtb2.NewRow();


                // Every inserted row in this method links to the audit through excelAudit13new,
                // converted to a string.
                dr10["auditid"] = excelAudit13new.ToString();
                // sch2_1 gets the same four-column total as part1_tb2_i above.
                dr10["sch2_1_r"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);
                dr10["sch2_1_a"] = Convert.ToDouble(VAT232.Rows[0]["6a"]) + Convert.ToDouble(VAT232.Rows[0]["7a"]) + Convert.ToDouble(VAT232.Rows[0]["8a"]) + Convert.ToDouble(VAT232.Rows[0]["9a"]);

                dr10["sch2_4a_r"] = Convert.ToDouble(VAT232.Rows[0]["6a"]);
                dr10["sch2_4a_a"] = Convert.ToDouble(VAT232.Rows[0]["6a"]);

                dr10["sch2_4b_r"] = Convert.ToDouble(VAT232.Rows[0]["6b"]);
                dr10["sch2_4b_a"] = Convert.ToDouble(VAT232.Rows[0]["6b"]);

                dr10["sch2_4c_r"] = Convert.ToDouble(VAT232.Rows[0]["6c"]);
                dr10["sch2_4c_a"] = Convert.ToDouble(VAT232.Rows[0]["6c"]);

                dr10["sch2_5a_r"] = Convert.ToDouble(VAT232.Rows[0]["7a"]);
                dr10["sch2_5a_a"] = Convert.ToDouble(VAT232.Rows[0]["7a"]);

                dr10["sch2_6a_r"] = Convert.ToDouble(VAT232.Rows[0]["8a"]);
                dr10["sch2_6a_a"] = Convert.ToDouble(VAT232.Rows[0]["8a"]);

                dr10["sch2_7a_r"] = Convert.ToDouble(VAT232.Rows[0]["9a"]);
                dr10["sch2_7a_a"] = Convert.ToDouble(VAT232.Rows[0]["9a"]);

                dr10["sch2_7b_r"] = Convert.ToDouble(VAT232.Rows[0]["9b"]);
                dr10["sch2_7b_a"] = Convert.ToDouble(VAT232.Rows[0]["9b"]);

                // From here the VAT232 12a to 12l columns map in order onto sch2_10a and sch2_10d
                // to sch2_10n. sch2_10b and sch2_10c are not assigned.
                dr10["sch2_10a_r"] = Convert.ToDouble(VAT232.Rows[0]["12a"]);
                dr10["sch2_10a_a"] = Convert.ToDouble(VAT232.Rows[0]["12a"]);

                dr10["sch2_10d_r"] = Convert.ToDouble(VAT232.Rows[0]["12b"]);
                dr10["sch2_10d_a"] = Convert.ToDouble(VAT232.Rows[0]["12b"]);

                dr10["sch2_10e_r"] = Convert.ToDouble(VAT232.Rows[0]["12c"]);
                dr10["sch2_10e_a"] = Convert.ToDouble(VAT232.Rows[0]["12c"]);

                dr10["sch2_10f_r"] = Convert.ToDouble(VAT232.Rows[0]["12d"]);
                dr10["sch2_10f_a"] = Convert.ToDouble(VAT232.Rows[0]["12d"]);

                dr10["sch2_10g_r"] = Convert.ToDouble(VAT232.Rows[0]["12e"]);
                dr10["sch2_10g_a"] = Convert.ToDouble(VAT232.Rows[0]["12e"]);

                dr10["sch2_10h_r"] = Convert.ToDouble(VAT232.Rows[0]["12f"]);
                dr10["sch2_10h_a"] = Convert.ToDouble(VAT232.Rows[0]["12f"]);

                dr10["sch2_10i_r"] = Convert.ToDouble(VAT232.Rows[0]["12g"]);
                dr10["sch2_10i_a"] = Convert.ToDouble(VAT232.Rows[0]["12g"]);

                dr10["sch2_10j_r"] = Convert.ToDouble(VAT232.Rows[0]["12h"]);
                dr10["sch2_10j_a"] = Convert.ToDouble(VAT232.Rows[0]["12h"]);

                dr10["sch2_10k_r"] = Convert.ToDouble(VAT232.Rows[0]["12i"]);
                dr10["sch2_10k_a"] = Convert.ToDouble(VAT232.Rows[0]["12i"]);

                dr10["sch2_10l_r"] = Convert.ToDouble(VAT232.Rows[0]["12j"]);
                dr10["sch2_10l_a"] = Convert.ToDouble(VAT232.Rows[0]["12j"]);

                dr10["sch2_10m_r"] = Convert.ToDouble(VAT232.Rows[0]["12k"]);
                dr10["sch2_10m_a"] = Convert.ToDouble(VAT232.Rows[0]["12k"]);

                dr10["sch2_10n_r"] = Convert.ToDouble(VAT232.Rows[0]["12l"]);
                dr10["sch2_10n_a"] = Convert.ToDouble(VAT232.Rows[0]["12l"]);

                // Each pair of VAT232 columns, purchase and tax, feeds separate _p and _t target
                // columns, again in duplicated _r and _a forms.
                dr10["sch2_12a_pr"] = Convert.ToDouble(VAT232.Rows[0]["14apurchase"]);
                dr10["sch2_12a_pa"] = Convert.ToDouble(VAT232.Rows[0]["14apurchase"]);

                dr10["sch2_12a_tr"] = Convert.ToDouble(VAT232.Rows[0]["14atax"]);
                dr10["sch2_12a_ta"] = Convert.ToDouble(VAT232.Rows[0]["14atax"]);

                dr10["sch2_12b_1_pr"] = Convert.ToDouble(VAT232.Rows[0]["14b1purchase"]);
                dr10["sch2_12b_1_pa"] = Convert.ToDouble(VAT232.Rows[0]["14b1purchase"]);

                dr10["sch2_12b_1_tr"] = Convert.ToDouble(VAT232.Rows[0]["14b1tax"]);
                dr10["sch2_12b_1_ta"] = Convert.ToDouble(VAT232.Rows[0]["14b1tax"]);

                dr10["sch2_12b_2_pr"] = Convert.ToDouble(VAT232.Rows[0]["14b2purchase"]);
                dr10["sch2_12b_2_pa"] = Convert.ToDouble(VAT232.Rows[0]["14b2purchase"]);

                dr10["sch2_12b_2_tr"] = Convert.ToDouble(VAT232.Rows[0]["14b2tax"]);
                dr10["sch2_12b_2_ta"] = Convert.ToDouble(VAT232.Rows[0]["14b2tax"]);

                dr10["sch2_12c_tr"] = Convert.ToDouble(VAT232.Rows[0]["14ctax"]);
                dr10["sch2_12c_ta"] = Convert.ToDouble(VAT232.Rows[0]["14ctax"]);

                // 15ac is written to both sch2_13a_b and sch2_13b_d, and 15ad is written to both
                // sch2_13a_d and sch2_13b_f. Changing one mapping may call for a matching change
                // in the other.
                dr10["sch2_13a_b_r"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);
                dr10["sch2_13a_b_a"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);

                dr10["sch2_13a_d_r"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);
                dr10["sch2_13a_d_a"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);

                dr10["sch2_13a_e_r"] = Convert.ToDouble(VAT232.Rows[0]["15ae"]);
                dr10["sch2_13a_e_a"] = Convert.ToDouble(VAT232.Rows[0]["15ae"]);

                dr10["sch2_13b_c_r"] = Convert.ToDouble(VAT232.Rows[0]["15bb"]);
                dr10["sch2_13b_c_a"] = Convert.ToDouble(VAT232.Rows[0]["15bb"]);

                dr10["sch2_13b_d_r"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);
                dr10["sch2_13b_d_a"] = Convert.ToDouble(VAT232.Rows[0]["15ac"]);

                dr10["sch2_13b_f_r"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);
                dr10["sch2_13b_f_a"] = Convert.ToDouble(VAT232.Rows[0]["15ad"]);


                // The row has to be added to dtb2 before Update. A row created with NewRow but
                // never added is not sent.
                dtb2.Rows.Add(dr10);
                bld = new SqlCommandBuilder(da10);
                da10.Update(dtb2);

                // The connection is closed and then reopened at once, so the next step starts on a
                // freshly opened Con.
                if (Con.State == ConnectionState.Open) Con.Close();
                if (Con.State == ConnectionState.Closed) Con.Open();
                // The empty select gives the AuditDetails09new schema. Both loops below add rows
                // to this one table, and a single Update inserts them all.
                SqlDataAdapter da = new SqlDataAdapter("select * from AuditDetails09new where 1=2", Con);
                dtb3.Clear();
                da.Fill(dtb3);
                DataRow dr1;
                // Net1 and TaxAmt1 are indexed by the same k, so they must be at least as long as
                // TaxRate1. Otherwise an IndexOutOfRangeException ends the method through the
                // catch block.
                for (int k = 0; k < TaxRate1.Length; k++)
                {
                    // Entries that are null or empty are skipped, so only filled rate slots
                    // produce rows.
                    if (TaxRate1[k] != "" && TaxRate1[k] != null)
                    {
                        dr1 = dtb3.NewRow();
                        dr1["auditid"] = excelAudit13new.ToString();

                        // The id is the array position plus one, not a running count. For example,
                        // TaxRate1 = {"5", "", "12.5"} gives ids 1 and 3. Both loops start at 1,
                        // so only Section tells their rows apart.
                        dr1["id"] = k + 1;
                        dr1["Rate"] = Fun.setValue(TaxRate1[k]);
                        dr1["Taxable"] = Fun.setValue(Net1[k]);
                        dr1["Tax"] = Fun.setValue(TaxAmt1[k]);

                        // Taxable1 and Tax1 start as copies of Taxable and Tax, and the SetOff and
                        // diff fields start at "0". The DataRow converts the string "0" to each
                        // column's type.
                        dr1["Taxable1"] = Fun.setValue(Net1[k]);
                        dr1["Tax1"] = Fun.setValue(TaxAmt1[k]);
                        dr1["Section"] = "D";
                        dr1["SetOff"] = "0";
                        dr1["SetOff1"] = "0";
                        dr1["diff"] = "0";
                        dtb3.Rows.Add(dr1);
                    }
                }

                // The same pattern as the loop above, this time driven by TaxRate2, Net2 and
                // TaxAmt2 under Section "S2_11".
                for (int k = 0; k < TaxRate2.Length; k++)
                {
                    if (TaxRate2[k] != "" && TaxRate2[k] != null)
                    {
                        dr1 = dtb3.NewRow();
                        dr1["auditid"] = excelAudit13new.ToString();

                        dr1["id"] = k + 1;
                        dr1["Rate"] = Fun.setValue(TaxRate2[k]);
                        dr1["Taxable"] = Fun.setValue(Net2[k]);
                        dr1["Tax"] = Fun.setValue(TaxAmt2[k]);

                        dr1["Taxable1"] = Fun.setValue(Net2[k]);
                        dr1["Tax1"] = Fun.setValue(TaxAmt2[k]);
                        dr1["Section"] = "S2_11";
                        dr1["SetOff"] = "0";
                        dr1["SetOff1"] = "0";
                        dr1["diff"] = "0";
                        dtb3.Rows.Add(dr1);
                    }
                }
                // One Update sends the inserts for both the "D" rows and the "S2_11" rows.
                bld = new SqlCommandBuilder(da);
                da.Update(dtb3);

                // Con is still open after the previous Update, so this check normally does
                // nothing.
                if (Con.State == ConnectionState.Closed) Con.Open();
                // Only five columns are selected, so the generated INSERT fills only these five.
                // The code below writes "Taxrate" and "NetAmount" against lowercase column names,
                // which works because DataRow column lookup ignores case when names are unique.
                SqlDataAdapter da2 = new SqlDataAdapter("select auditid,taxrate,netamount,taxamount,grossamount from AnnESection1new where 1=2", Con);
                dtb4.Clear();
                da2.Fill(dtb4);
                // This loop repeats the TaxRate2 filter, so AnnESection1new gets one row for each
                // filled TaxRate2 slot and nothing from TaxRate1.
                for (int k = 0; k < TaxRate2.Length; k++)
                {
                    if (TaxRate2[k] != "" && TaxRate2[k] != null)
                    {
                        dr1 = dtb4.NewRow();
                        dr1["auditid"] = excelAudit13new.ToString();
                        dr1["Taxrate"] = Fun.setValue(TaxRate2[k]);
                        dr1["NetAmount"] = Fun.setValue(Net2[k]);
                        dr1["TaxAmount"] = Fun.setValue(TaxAmt2[k]);
                        // Gross is net plus tax. For example, Net2 "1000" and TaxAmt2 "50" give
                        // 1050.
                        dr1["GrossAmount"] = Fun.setValue(Net2[k]) + Fun.setValue(TaxAmt2[k]);
                        dtb4.Rows.Add(dr1);

                    }
                }
                bld = new SqlCommandBuilder(da2);
                da2.Update(dtb4);

                if (Con.State == ConnectionState.Closed) Con.Open();
                // scheduleInew13, scheduleIIInew and scheduleIVnew each get a row holding only
                // auditid. Every other column is left DBNull.
                SqlDataAdapter da32 = new SqlDataAdapter("select * from scheduleInew13 where 1=2", Con);
                dtb1.Clear();
                da32.Fill(dtb1);
                DataRow dr32 = dtb1.NewRow();


                dr32["auditid"] = excelAudit13new.ToString();



                dtb1.Rows.Add(dr32);
                bld = new SqlCommandBuilder(da32);
                da32.Update(dtb1);


                if (Con.State == ConnectionState.Closed) Con.Open();
                SqlDataAdapter da3 = new SqlDataAdapter("select * from scheduleIIInew where 1=2", Con);
                // dtb1 is reused for each table. Clear removes the row left from the previous
                // insert so this adapter sends only the new row. Fill then adds any columns of
                // this table that dtb1 lacks.
                dtb1.Clear();
                da3.Fill(dtb1);
                DataRow dr3 = dtb1.NewRow();


                dr3["auditid"] = excelAudit13new.ToString();



                dtb1.Rows.Add(dr3);
                bld = new SqlCommandBuilder(da3);
                da3.Update(dtb1);


                if (Con.State == ConnectionState.Closed) Con.Open();
                // The insert for scheduleIVnew follows the same reuse of dtb1, Clear, Fill, NewRow
                // and Update as the two steps above it.
                SqlDataAdapter da4 = new SqlDataAdapter("select * from scheduleIVnew where 1=2", Con);
                dtb1.Clear();
                da4.Fill(dtb1);
                DataRow dr4 = dtb1.NewRow();


                dr4["auditid"] = excelAudit13new.ToString();



                dtb1.Rows.Add(dr4);
                bld = new SqlCommandBuilder(da4);
                da4.Update(dtb1);
            }
            catch (Exception exc) { Fun.RaiseError(exc, "SaveToVAT232", "frmImportFromRem2.cs"); return; }
            finally { if (Con.State == ConnectionState.Open) Con.Close(); }
        }

        /// <summary>
        /// Defines 93 Int32 columns on the VAT233 table and adds no rows. Calling it a second time
        /// on the same table makes Columns.Add throw a duplicate-name exception on the first
        /// column, and that exception is reported through Fun.RaiseError.
        /// </summary>
        void makeVAT233()
        {
            try
            {
                // Type.GetType("System.Int32") resolves to the int type, so every column holds
                // whole numbers. A value with a fractional part has to be converted before it can
                // be stored.
                VAT233.Columns.Add("6a", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6b", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6c", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6d", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6e", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6f", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6g", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6h", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6i", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6j", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6k", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6l", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6m", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6n", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6o", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6p", Type.GetType("System.Int32"));
                VAT233.Columns.Add("6q", Type.GetType("System.Int32"));
                // The column names and their order here define the names that any code reading
                // VAT233 by name must match exactly.
                VAT233.Columns.Add("7a", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ba", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7bb", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7bc", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7bd", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ca", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7da", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ea", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7eb", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7ec", Type.GetType("System.Int32"));
                VAT233.Columns.Add("7f", Type.GetType("System.Int32"));
                VAT233.Columns.Add("8a", Type.GetType("System.Int32"));
                VAT233.Columns.Add("8b", Type.GetType("System.Int32"));
                VAT233.Columns.Add("8c", Type.GetType("System.Int32"));
                VAT233.Columns.Add("8d", Type.GetType("System.Int32"));
                VAT233.Columns.Add("8e", Type.GetType("System.Int32"));
                VAT233.Columns.Add("9a", Type.GetType("System.Int32"));
                VAT233.Columns.Add("9b", Type.GetType("System.Int32"));
                VAT233.Columns.Add("9c", Type.GetType("System.Int32"));
                VAT233.Columns.Add("10TotalSale", Type.GetType("System.Int32"));
                VAT233.Columns.Add("10TotalTax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("10a", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11a", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11b", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11c", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11d", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11e", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11e1", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11f", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11g", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11h", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11i", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11j", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11k", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11l", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11m", Type.GetType("System.Int32"));
                // Total columns such as 11ATotalPurchase and 12TotalTax are only declared here.
                // Nothing in this method computes their values.
                VAT233.Columns.Add("11ATotalPurchase", Type.GetType("System.Int32"));
                VAT233.Columns.Add("11ATotalTax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("12TotalPurchase", Type.GetType("System.Int32"));
                VAT233.Columns.Add("12TotalTax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13apurchase", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13b1purchase", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13b2purchase", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13cpurchase", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13atax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13b1tax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13b2tax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13ctax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13dtax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13etax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("13ftax", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14aa", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ab", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ac", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ad", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ae", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ae1", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14af", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ag", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ah", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ba", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bb", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bc", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bd", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14be", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bf", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bf1", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bg", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14bh", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14ca", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14cb", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14da", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14db", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14dc", Type.GetType("System.Int32"));
                // The last two columns, 14eAmount and 14fAmount, end the schema. Any new column
                // must also be added here before rows that use it are filled.
                VAT233.Columns.Add("14eAmount", Type.GetType("System.Int32"));
                VAT233.Columns.Add("14fAmount", Type.GetType("System.Int32"));
            }
            catch (Exception exc) { Fun.RaiseError(exc, "makeVAT233", "frmimportFromRem2.cs"); return; }
        }
    }
}
