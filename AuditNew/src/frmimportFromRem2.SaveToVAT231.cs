/*
 * Copies the figures of a single-row VAT231 table, and of parallel string arrays, into several
 * database tables for one audit, and defines the column layout of a VAT232 table. SaveToVAT231
 * first updates the existing part1new13 row named by excelpart1id and recomputes its derived
 * totals. It then inserts rows into scheduleInew13, AuditDetails09new, AnnESection1new,
 * scheduleIInew, scheduleIIInew and scheduleIVnew, each keyed by excelAudit13new. Each step fills
 * a DataTable through a SqlDataAdapter, edits or adds rows, and lets a SqlCommandBuilder generate
 * the UPDATE or INSERT. makeVAT232 only adds Int32 columns to VAT232.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// Needs VAT231 to hold at least one row, and needs rate, Tax, Amt, TaxRate8_231, Net8_231
        /// and TaxAmt8_231 to have at least 20 elements. Otherwise Rows[0] or an array index throws
        /// and the catch below reports it. No transaction is used, so tables already saved stay
        /// saved when a later step fails.
        /// </summary>
        private void SaveToVAT231()
        {
            // One try covers every step, so the first exception skips all steps after it.
            try
            {
                // Only constructing the builder matters: it attaches to the adapter and supplies
                // the INSERT and UPDATE commands that Update uses. The variable itself is never
                // read.
                SqlCommandBuilder Cb;
                DataTable DtScheduleI = new DataTable();
                DataTable DtPart1 = new DataTable();
                // This one table is reused for scheduleIInew, scheduleIIInew and scheduleIVnew
                // further down.
                DataTable DtScheduleIII = new DataTable();
                DataTable DtAuditDetails = new DataTable();
                DataTable DtDetails = new DataTable();
                DataTable DtAnx = new DataTable();


                if (Con.State == ConnectionState.Closed) { Con.Open(); }
                // select * brings back the key columns, which SqlCommandBuilder needs to build an
                // UPDATE. The id is joined straight into the SQL text.
                SqlDataAdapter SqlDa = new SqlDataAdapter("select * from part1new13 where part1id=" + excelpart1id, Con);
                DtPart1.Clear();
                SqlDa.Fill(DtPart1);
                DataRow DrScheduleI;
                if (DtPart1.Rows.Count > 0)
                {
                    DrScheduleI = DtPart1.Rows[0];
                    // Each pair of _r and _a columns receives the same VAT231 value, so both start
                    // equal.
                    DrScheduleI["part1_tb2_i_r"] = VAT231.Rows[0]["5a"];
                    DrScheduleI["part1_tb2_i_a"] = VAT231.Rows[0]["5a"];
                    DrScheduleI["part1_tb2_iii_r"] = VAT231.Rows[0]["5j"];
                    DrScheduleI["part1_tb2_iii_a"] = VAT231.Rows[0]["5j"];
                    DrScheduleI["part1_tb2_iv_r"] = VAT231.Rows[0]["6TaxAmttotal"];
                    DrScheduleI["part1_tb2_iv_a"] = VAT231.Rows[0]["6TaxAmttotal"];
                    DrScheduleI["part1_tb2_v_r"] = VAT231.Rows[0]["6A"];
                    DrScheduleI["part1_tb2_v_a"] = VAT231.Rows[0]["6A"];
                    DrScheduleI["part1_tb2_vi_a_r"] = VAT231.Rows[0]["9f"];
                    DrScheduleI["part1_tb2_vi_a_a"] = VAT231.Rows[0]["9f"];
                    DrScheduleI["part1_tb2_vi_b_r"] = VAT231.Rows[0]["10Acamt"];
                    DrScheduleI["part1_tb2_vi_b_a"] = VAT231.Rows[0]["10Acamt"];
                    // vi_c is set to zero instead of being taken from VAT231.
                    DrScheduleI["part1_tb2_vi_c_r"] = "0";
                    DrScheduleI["part1_tb2_vi_c_a"] = "0";
                    DrScheduleI["part1_tb2_vi_d2_r"] = VAT231.Rows[0]["10Aeamt"];
                    DrScheduleI["part1_tb2_vi_d2_a"] = VAT231.Rows[0]["10Aeamt"];
                    DrScheduleI["part1_tb2_vi_d3_r"] = VAT231.Rows[0]["10Afamt"];
                    DrScheduleI["part1_tb2_vi_d3_a"] = VAT231.Rows[0]["10Afamt"];
                    DrScheduleI["part1_tb2_viii_1_r"] = VAT231.Rows[0]["10bdamt"];
                    DrScheduleI["part1_tb2_viii_1_a"] = VAT231.Rows[0]["10bdamt"];
                    DrScheduleI["part1_tb2_xi_r"] = VAT231.Rows[0]["10bcamt"];
                    DrScheduleI["part1_tb2_xi_a"] = VAT231.Rows[0]["10bcamt"];
                    DrScheduleI["part1_tb2_xii_i_r"] = VAT231.Rows[0]["10bfamt"];
                    DrScheduleI["part1_tb2_xii_i_a"] = VAT231.Rows[0]["10bfamt"];

                    // ii = i − iii, with each operand passed through Fun.setValue on its string
                    // form and the result stored back as text. If 5a is 1000 and 5j is 200, both
                    // ii columns become "800".
                    DrScheduleI["part1_tb2_ii_r"] = (Fun.setValue(DrScheduleI["part1_tb2_i_r"].ToString()) - Fun.setValue(DrScheduleI["part1_tb2_iii_r"].ToString())).ToString();
                    DrScheduleI["part1_tb2_ii_a"] = (Fun.setValue(DrScheduleI["part1_tb2_i_a"].ToString()) - Fun.setValue(DrScheduleI["part1_tb2_iii_a"].ToString())).ToString();

                    // vii sums vi_a, vi_b, vi_c, vi_d1, vi_d2 and vi_d3. vi_d1 is not assigned in
                    // this method, so the value already in the fetched row is used. Example: 300 +
                    // 100 + 0 + 0 + 40 + 60 = 500.
                    DrScheduleI["part1_tb2_vii_r"] = (Fun.setValue(DrScheduleI["part1_tb2_vi_a_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_b_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_c_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_d1_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_d2_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_d3_r"].ToString())).ToString();
                    DrScheduleI["part1_tb2_vii_a"] = (Fun.setValue(DrScheduleI["part1_tb2_vi_a_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_b_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_c_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_d1_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_d2_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_vi_d3_a"].ToString())).ToString();

                    // ix = iv + v − vii + viii_1. It must come after the vii lines because it
                    // reads vii. Example: 900 + 100 − 500 + 50 = 550.
                    DrScheduleI["part1_tb2_ix_r"] = (Fun.setValue(DrScheduleI["part1_tb2_iv_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_v_r"].ToString()) - Fun.setValue(DrScheduleI["part1_tb2_vii_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_viii_1_r"].ToString())).ToString();
                    DrScheduleI["part1_tb2_ix_a"] = (Fun.setValue(DrScheduleI["part1_tb2_iv_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_v_a"].ToString()) - Fun.setValue(DrScheduleI["part1_tb2_vii_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_viii_1_a"].ToString())).ToString();

                    // xii_b = ix − xi, and xiii below = xii_b + xii_i. Each total reads the one
                    // before it, so this order must be kept. Example: ix 550 and xi 150 give xii_b
                    // 400; with xii_i 20, xiii is 420.
                    DrScheduleI["part1_tb2_xii_b_r"] = (Fun.setValue(DrScheduleI["part1_tb2_ix_r"].ToString()) - Fun.setValue(DrScheduleI["part1_tb2_xi_r"].ToString())).ToString();
                    DrScheduleI["part1_tb2_xii_b_a"] = (Fun.setValue(DrScheduleI["part1_tb2_ix_a"].ToString()) - Fun.setValue(DrScheduleI["part1_tb2_xi_a"].ToString())).ToString();

                    DrScheduleI["part1_tb2_xiii_r"] = (Fun.setValue(DrScheduleI["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_xii_i_r"].ToString())).ToString();
                    DrScheduleI["part1_tb2_xiii_a"] = (Fun.setValue(DrScheduleI["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(DrScheduleI["part1_tb2_xii_i_a"].ToString())).ToString();
                    // ImportRow appends a copy that keeps the row's Modified state and original
                    // values. RemoveAt then drops the first row from the collection without
                    // marking it Deleted. Update therefore issues a single UPDATE, built from the
                    // copy.
                    DtPart1.ImportRow(DrScheduleI);
                    DtPart1.Rows.RemoveAt(0);
                    Cb = new SqlCommandBuilder(SqlDa);
                    // The generated UPDATE matches on the row's original values. If the stored row
                    // changed since the fill, a concurrency exception is raised and handled by the
                    // catch.
                    SqlDa.Update(DtPart1);
                    if (Con.State == ConnectionState.Open) { Con.Close(); }
                }

                if (Con.State == ConnectionState.Closed) { Con.Open(); }
                // "where 1=2" returns no rows, only the table's columns, so NewRow gets the right
                // shape for an insert.
                SqlDa = new SqlDataAdapter("select * from scheduleInew13 where 1=2", Con);
                SqlDa.Fill(DtScheduleI);
                DrScheduleI = DtScheduleI.NewRow();
                DrScheduleI["auditid"] = excelAudit13new;
                DrScheduleI["GTOBooks_1a_r"] = VAT231.Rows[0]["5a"];
                DrScheduleI["GTOBooks_1a_a"] = VAT231.Rows[0]["5a"];
                DrScheduleI["VATGR_1d_r"] = VAT231.Rows[0]["5b"];
                DrScheduleI["VATGR_1d_a"] = VAT231.Rows[0]["5b"];
                DrScheduleI["sch1_1e_r"] = VAT231.Rows[0]["5c"];
                DrScheduleI["sch1_1e_a"] = VAT231.Rows[0]["5c"];
                DrScheduleI["salesBT_1f_r"] = VAT231.Rows[0]["5d"];
                DrScheduleI["salesBT_1f_a"] = VAT231.Rows[0]["5d"];
                DrScheduleI["salesus81_1g_r"] = VAT231.Rows[0]["5e"];
                DrScheduleI["salesus81_1g_a"] = VAT231.Rows[0]["5e"];
                DrScheduleI["salesus5_1h_r"] = VAT231.Rows[0]["5f"];
                DrScheduleI["salesus5_1h_a"] = VAT231.Rows[0]["5f"];
                DrScheduleI["sch1_1i_r"] = VAT231.Rows[0]["5g"];
                DrScheduleI["sch1_1i_a"] = VAT231.Rows[0]["5g"];
                DrScheduleI["labourchargesplusnotliable_1j_r"] = VAT231.Rows[0]["5h"];
                DrScheduleI["labourchargesplusnotliable_1j_a"] = VAT231.Rows[0]["5h"];
                DrScheduleI["purchaseEC_r"] = VAT231.Rows[0]["5i"];
                DrScheduleI["purchaseEC_a"] = VAT231.Rows[0]["5i"];

                // Fixed label texts are stored next to the amounts.
                DrScheduleI["purchase"] = "Other Allowable Deductions";
                DrScheduleI["sch1_3a_r"] = VAT231.Rows[0]["7a"];
                DrScheduleI["sch1_3a_a"] = VAT231.Rows[0]["7a"];
                DrScheduleI["sch1_3d_r"] = VAT231.Rows[0]["7b"];
                DrScheduleI["sch1_3d_a"] = VAT231.Rows[0]["7b"];
                DrScheduleI["sch1_3e_r"] = VAT231.Rows[0]["7c"];
                DrScheduleI["sch1_3e_a"] = VAT231.Rows[0]["7c"];
                DrScheduleI["sch1_3f_r"] = VAT231.Rows[0]["7d"];
                DrScheduleI["sch1_3f_a"] = VAT231.Rows[0]["7d"];

                DrScheduleI["sch1_3g_r"] = VAT231.Rows[0]["7e"];
                DrScheduleI["sch1_3g_a"] = VAT231.Rows[0]["7e"];
                DrScheduleI["sch1_3h_r"] = VAT231.Rows[0]["7f"];
                DrScheduleI["sch1_3h_a"] = VAT231.Rows[0]["7f"];
                DrScheduleI["sch1_3i_r"] = VAT231.Rows[0]["7g"];
                DrScheduleI["sch1_3i_a"] = VAT231.Rows[0]["7g"];
                DrScheduleI["sch1_3j_r"] = VAT231.Rows[0]["7h"];
                DrScheduleI["sch1_3j_a"] = VAT231.Rows[0]["7h"];
                DrScheduleI["sch1_3k_r"] = VAT231.Rows[0]["7i"];
                DrScheduleI["sch1_3k_a"] = VAT231.Rows[0]["7i"];
                DrScheduleI["sch1_3l_r"] = VAT231.Rows[0]["7j"];
                DrScheduleI["sch1_3l_a"] = VAT231.Rows[0]["7j"];
                DrScheduleI["sch1_3m_r"] = VAT231.Rows[0]["7k"];
                DrScheduleI["sch1_3m_a"] = VAT231.Rows[0]["7k"];
                DrScheduleI["otherDeduction_r"] = VAT231.Rows[0]["7l"];
                DrScheduleI["otherDeduction_a"] = VAT231.Rows[0]["7l"];
                DrScheduleI["otherDeduction"] = "Other Deduction";
                DrScheduleI["sch1_5a_pr"] = VAT231.Rows[0]["9aPurchase"];
                DrScheduleI["sch1_5a_pa"] = VAT231.Rows[0]["9aPurchase"];
                DrScheduleI["sch1_5a_tr"] = VAT231.Rows[0]["9aTaxamt"];
                DrScheduleI["sch1_5a_ta"] = VAT231.Rows[0]["9aTaxamt"];
                DrScheduleI["sch1_5b_1pr"] = VAT231.Rows[0]["9bPurchase"];
                DrScheduleI["sch1_5b_1pa"] = VAT231.Rows[0]["9bPurchase"];
                DrScheduleI["sch1_5b_1tr"] = VAT231.Rows[0]["9bTaxamt"];
                DrScheduleI["sch1_5b_1ta"] = VAT231.Rows[0]["9bTaxamt"];
                DrScheduleI["sch1_5b_2pr"] = VAT231.Rows[0]["9b1Purchase"];
                DrScheduleI["sch1_5b_2pa"] = VAT231.Rows[0]["9b1Purchase"];
                DrScheduleI["sch1_5b_2tr"] = VAT231.Rows[0]["9b1Taxamt"];
                DrScheduleI["sch1_5b_2ta"] = VAT231.Rows[0]["9b1Taxamt"];
                DrScheduleI["sch1_5c_pr"] = VAT231.Rows[0]["9cPurchase"];
                DrScheduleI["sch1_5c_pa"] = VAT231.Rows[0]["9cPurchase"];
                DrScheduleI["sch1_5c_tr"] = VAT231.Rows[0]["9cTaxamt"];
                DrScheduleI["sch1_5c_ta"] = VAT231.Rows[0]["9cTaxamt"];
                DrScheduleI["sch1_6a_b_r"] = VAT231.Rows[0]["10Acamt"];
                DrScheduleI["sch1_6a_b_a"] = VAT231.Rows[0]["10Acamt"];
                DrScheduleI["sch1_6a_d_r"] = VAT231.Rows[0]["10Aeamt"];
                DrScheduleI["sch1_6a_d_a"] = VAT231.Rows[0]["10Aeamt"];
                DrScheduleI["sch1_6a_e_r"] = VAT231.Rows[0]["10Afamt"];
                DrScheduleI["sch1_6a_e_a"] = VAT231.Rows[0]["10Afamt"];
                DrScheduleI["sch1_6b_b_r"] = VAT231.Rows[0]["10bfamt"];
                DrScheduleI["sch1_6b_b_a"] = VAT231.Rows[0]["10bfamt"];
                DrScheduleI["sch1_6b_d_r"] = VAT231.Rows[0]["10bcamt"];
                DrScheduleI["sch1_6b_d_a"] = VAT231.Rows[0]["10bcamt"];
                DrScheduleI["sch1_6b_e_r"] = VAT231.Rows[0]["10bdamt"];
                DrScheduleI["sch1_6b_e_a"] = VAT231.Rows[0]["10bdamt"];
                // "6a", "6taxtotal" and "6taxamttotal" differ in case from "6A" and "6TaxAmttotal"
                // used above. DataRow lookup by column name falls back to a case-insensitive
                // match, so both spellings reach the same column unless two columns differ only by
                // case.
                DrScheduleI["sch1_2a_r"] = VAT231.Rows[0]["6a"];
                DrScheduleI["sch1_2a_a"] = VAT231.Rows[0]["6a"];
                DrScheduleI["sch1_2Taxable"] = VAT231.Rows[0]["6taxtotal"];
                DrScheduleI["sch1_2Taxable1"] = VAT231.Rows[0]["6taxtotal"];
                DrScheduleI["sch1_2Tax"] = VAT231.Rows[0]["6taxamttotal"];
                DrScheduleI["sch1_2Tax1"] = VAT231.Rows[0]["6taxamttotal"];
                DtScheduleI.Rows.Add(DrScheduleI);
                Cb = new SqlCommandBuilder(SqlDa);
                SqlDa.Update(DtScheduleI);
                // From here the connection is closed. Fill below opens it for its own call and
                // closes it again.
                if (Con.State == ConnectionState.Open) { Con.Close(); }

                SqlDa = new SqlDataAdapter("select * from AuditDetails09new where 1=2", Con);
                DtDetails.Clear();
                SqlDa.Fill(DtDetails);
                DataRow DrDetails;
                // Scans 20 fixed slots and skips those whose rate is null or empty. id is the slot
                // number plus one, so gaps are kept: if only slot 2 is filled, its row gets id 3.
                for (int i = 0; i < 20; i++)
                {
                    if (rate[i] != "" && rate[i] != null)
                    {

                        DrDetails = DtDetails.NewRow();
                        DrDetails["auditid"] = excelAudit13new.ToString();
                        DrDetails["id"] = (i + 1);
                        // Taxable and Tax are copied unchanged into Taxable1 and Tax1, and the
                        // set-off and diff columns start at zero.
                        DrDetails["Rate"] = Fun.setValue(rate[i]);
                        DrDetails["Taxable"] = Fun.setValue(Tax[i]);
                        DrDetails["Tax"] = Fun.setValue(Amt[i]);
                        DrDetails["Taxable1"] = Fun.setValue(Tax[i]);
                        DrDetails["Tax1"] = Fun.setValue(Amt[i]);
                        // Section tells these rows apart from the C_9_A rows added to the same
                        // table below. Both loops number their rows from 1, so a C_7 row and a
                        // C_9_A row can have the same id.
                        DrDetails["Section"] = "C_7";
                        DrDetails["SetOff"] = "0";
                        DrDetails["SetOff1"] = "0";
                        DrDetails["diff"] = "0";
                        DtDetails.Rows.Add(DrDetails);
                    }
                }
                for (int i = 0; i < 20; i++)
                {
                    if (TaxRate8_231[i] != "" && TaxRate8_231[i] != null)
                    {

                        DrDetails = DtDetails.NewRow();
                        DrDetails["auditid"] = excelAudit13new.ToString();
                        DrDetails["id"] = (i + 1);
                        DrDetails["Rate"] = Fun.setValue(TaxRate8_231[i]);
                        DrDetails["Taxable"] = Fun.setValue(Net8_231[i]);
                        DrDetails["Tax"] = Fun.setValue(TaxAmt8_231[i]);
                        DrDetails["Taxable1"] = Fun.setValue(Net8_231[i]);
                        DrDetails["Tax1"] = Fun.setValue(TaxAmt8_231[i]);
                        DrDetails["Section"] = "C_9_A";
                        DrDetails["SetOff"] = "0";
                        DrDetails["SetOff1"] = "0";
                        DrDetails["diff"] = "0";
                        DtDetails.Rows.Add(DrDetails);
                    }
                }
                // One Update inserts the rows from both loops. If no slot is filled, nothing is
                // written.
                Cb = new SqlCommandBuilder(SqlDa);
                SqlDa.Update(DtDetails);

                if (Con.State == ConnectionState.Closed) { Con.Open(); }
                // The explicit column list limits both the fetched schema and the generated INSERT
                // to these five columns. Names such as "Taxrate" still match "taxrate" because
                // lookup ignores case.
                SqlDa = new SqlDataAdapter("select auditid,taxrate,netamount,taxamount,grossamount from AnnESection1new where 1=2", Con);
                DtAnx.Clear();
                SqlDa.Fill(DtAnx);
                // Reads the same filled TaxRate8_231 slots as the C_9_A rows, but without an id
                // column. GrossAmount is net plus tax: net 1000 and tax 50 give 1050.
                for (int i = 0; i < 20; i++)
                {
                    if (TaxRate8_231[i] != "" && TaxRate8_231[i] != null)
                    {

                        DataRow DrAnx = DtAnx.NewRow();
                        DrAnx["auditid"] = excelAudit13new.ToString();
                        DrAnx["Taxrate"] = Fun.setValue(TaxRate8_231[i]);
                        DrAnx["NetAmount"] = Fun.setValue(Net8_231[i]);
                        DrAnx["TaxAmount"] = Fun.setValue(TaxAmt8_231[i]);
                        DrAnx["GrossAmount"] = Fun.setValue(Net8_231[i]) + Fun.setValue(TaxAmt8_231[i]);
                        DtAnx.Rows.Add(DrAnx);
                    }
                }
                Cb = new SqlCommandBuilder(SqlDa);
                SqlDa.Update(DtAnx);

                if (Con.State == ConnectionState.Closed) { Con.Open(); }
                // scheduleIInew, scheduleIIInew and scheduleIVnew each get one row where only
                // auditid is set. Every other column is left unset in the DataRow.
                SqlDa = new SqlDataAdapter("select * from scheduleIInew where 1=2", Con);
                DtScheduleIII.Clear();
                SqlDa.Fill(DtScheduleIII);
                DataRow DrScheduleIII = DtScheduleIII.NewRow();
                DrScheduleIII["auditid"] = excelAudit13new.ToString();
                DtScheduleIII.Rows.Add(DrScheduleIII);
                Cb = new SqlCommandBuilder(SqlDa);
                SqlDa.Update(DtScheduleIII);

                if (Con.State == ConnectionState.Closed) { Con.Open(); }
                SqlDa = new SqlDataAdapter("select * from scheduleIIInew where 1=2", Con);
                // Clear removes the row saved for the previous schedule but keeps its columns.
                // Fill adds any columns from the new table that are missing, while the builder's
                // INSERT follows only this adapter's own SELECT.
                DtScheduleIII.Clear();
                SqlDa.Fill(DtScheduleIII);
                DataRow DrScheduleIIIV = DtScheduleIII.NewRow();
                DrScheduleIIIV["auditid"] = excelAudit13new.ToString();
                DtScheduleIII.Rows.Add(DrScheduleIIIV);
                Cb = new SqlCommandBuilder(SqlDa);
                SqlDa.Update(DtScheduleIII);

                if (Con.State == ConnectionState.Closed) { Con.Open(); }
                SqlDa = new SqlDataAdapter("select * from scheduleIVnew where 1=2", Con);
                DtScheduleIII.Clear();
                SqlDa.Fill(DtScheduleIII);
                DataRow DrScheduleIII1 = DtScheduleIII.NewRow();
                DrScheduleIII1["auditid"] = excelAudit13new.ToString();
                DtScheduleIII.Rows.Add(DrScheduleIII1);
                Cb = new SqlCommandBuilder(SqlDa);
                SqlDa.Update(DtScheduleIII);

            }
            catch (Exception err)
            {
                // Reports the failure with this method's name and a file name, then returns
                // without running the remaining steps.
                Fun.RaiseError(err, "SaveToVAT231", "frmImportFromRem2.cs");
            }

        }
        /// <summary>
        /// Adds the VAT232 column layout and no rows; code that reads or writes these names needs
        /// it to have run first. A second call throws a duplicate-name error on the first Add,
        /// which is caught and reported, so the columns from the first call stay unchanged.
        /// </summary>
        private void makeVAT232()
        {
            try
            {
                // Type.GetType("System.Int32") gives the same type as typeof(int). Values stored
                // here are converted to Int32, so fractional or non-numeric input, or amounts
                // above 2,147,483,647, fail when assigned.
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
                VAT232.Columns.Add("15bd1", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15be", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15bf", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15ca", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15cb", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15da", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15db", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15dc", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15eAmount", Type.GetType("System.Int32"));
                VAT232.Columns.Add("15fAmount", Type.GetType("System.Int32"));
            }
            catch (Exception err)
            {
                // The file name passed here differs in case from the one used in SaveToVAT231; it
                // is only a label for the report.
                Fun.RaiseError(err, "makeVAT232", "frmimportFromRem2.cs");
            }
        }
    }
}
