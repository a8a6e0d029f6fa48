/*
 * Two form handlers live here. The OK handler copies the non-empty rows of the breakup grid into
 * each rsBtn table whose Flag_Btn field is 1. It then zeroes every flag, hides the panel, unbinds
 * the grid and re-enables the main frame and the MDI parent's tool and menu strips.
 * updateTabel4Part1new reads an audit's part1new13 row, rebuilds its ceiling totals from tax sums
 * in AuditDetails13new plus several form text boxes, and writes them back with an UPDATE. Both
 * share the form's Datagrid, Ds, Da and Con fields, and both pass any exception to Fun.RaiseError
 * instead of letting it propagate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Linq;

namespace AuditNew
{
    public partial class frmSch4New13 : Form, Itest
    {

        #region "Events"
        /// <summary>
        /// Runs up to five copy passes, one per flag, all reading the same grid. If several flags
        /// are 1 at once, the same grid rows land in each matching table. A flag must be set before
        /// OK is pressed, because the reset near the end zeroes all of them.
        /// </summary>
        private void btnOk_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // One DataRow variable serves every block. Each row is built fresh by NewRow on
                // its own table, so nothing carries over between tables.
                DataRow dr = null;
                int count = 0;

                // Block for rsBtn49. It only runs when Flag_Btn49 is exactly 1, so any other
                // value, including 0, skips it.
                if (Flag_Btn49 == 1)
                {
                    // Clearing first makes the table hold only the current grid contents. Pressing
                    // OK twice with the flag still set would otherwise add every row a second
                    // time.
                    rsBtn49.Clear();
                    count = 0;

                    // Rows.Count counts every grid row. A row whose cells are all null, such as an
                    // untouched entry row, is filtered out by the check below.
                    for (int i = 0; i < Datagrid.Rows.Count; i++)
                    {
                        count = 0;
                        for (int j = 0; j < Datagrid.Columns.Count; j++)
                        {
                            // Panel.Visible is part of the test. When the panel is hidden, no row
                            // ever sets count, so the table is left empty after the Clear above.
                            if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                                count = 1;
                        }

                        // count is reset at the start of each row, so only rows with at least
                        // one non-null cell are copied. Fully empty rows are skipped.
                        if (count == 1)
                        {
                            // NewRow takes the table's column layout. The row only becomes part of
                            // rsBtn49 at the Rows.Add call after all fields are filled.
                            dr = rsBtn49.NewRow();
                            // DESCRIPTION gets no "0" default. Convert.ToString of a null value
                            // yields an empty string, so a blank description is stored as "".
                            dr["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);

                            // A null cell is first overwritten in the grid with "0" and then
                            // copied. For example, a blank RATE cell shows 0 in the grid and
                            // stores "0" in Rate. The grid itself is emptied at the end of the
                            // handler.
                            if (Datagrid.Rows[i].Cells["RATE"].Value == null) Datagrid.Rows[i].Cells["RATE"].Value = "0";
                            dr["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE"].Value == null) Datagrid.Rows[i].Cells["TAXABLE"].Value = "0";
                            dr["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value);

                            if (Datagrid.Rows[i].Cells["TAX"].Value == null) Datagrid.Rows[i].Cells["TAX"].Value = "0";
                            dr["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF"].Value == null) Datagrid.Rows[i].Cells["SETOFF"].Value = "0";
                            dr["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE1"].Value == null) Datagrid.Rows[i].Cells["TAXABLE1"].Value = "0";
                            dr["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value);

                            if (Datagrid.Rows[i].Cells["QTY"].Value == null) Datagrid.Rows[i].Cells["QTY"].Value = "0";
                            dr["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value);

                            if (Datagrid.Rows[i].Cells["TAX1"].Value == null) Datagrid.Rows[i].Cells["TAX1"].Value = "0";
                            dr["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF1"].Value == null) Datagrid.Rows[i].Cells["SETOFF1"].Value = "0";
                            dr["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value);

                            // In this block DIFF is copied with no "0" default, so a null DIFF
                            // cell becomes an empty string in rsBtn49.
                            dr["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value);

                            if (Datagrid.Rows[i].Cells["GROSS"].Value == null) Datagrid.Rows[i].Cells["GROSS"].Value = "0";
                            dr["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value);

                            // Only rows that passed the count check reach this Add. The number of
                            // rows in rsBtn49 therefore equals the number of grid rows that had at
                            // least one value.
                            rsBtn49.Rows.Add(dr);
                        }
                    }
                }
                // Block for rsBtn48. It does the same row selection and copying as the rsBtn49
                // block, over the same grid.
                if (Flag_Btn48 == 1)
                {
                    // This Clear drops only rsBtn48's earlier contents. The other tables keep
                    // theirs unless their own flag is also set.
                    rsBtn48.Clear();
                    count = 0;

                    for (int i = 0; i < Datagrid.Rows.Count; i++)
                    {
                        count = 0;
                        for (int j = 0; j < Datagrid.Columns.Count; j++)
                        {
                            // Same rule as before: at least one non-null cell in the row, and the
                            // panel shown.
                            if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                            {
                                count = 1;
                            }
                        }

                        if (count == 1)
                        {
                            // A new row built from rsBtn48's own schema. Each column name written
                            // below must exist in that table, or the indexer throws and the catch
                            // block handles it.
                            dr = rsBtn48.NewRow();
                            dr["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);

                            if (Datagrid.Rows[i].Cells["RATE"].Value == null) Datagrid.Rows[i].Cells["RATE"].Value = "0";
                            dr["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE"].Value == null) Datagrid.Rows[i].Cells["TAXABLE"].Value = "0";
                            dr["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value);

                            if (Datagrid.Rows[i].Cells["TAX"].Value == null) Datagrid.Rows[i].Cells["TAX"].Value = "0";
                            dr["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF"].Value == null) Datagrid.Rows[i].Cells["SETOFF"].Value = "0";
                            dr["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE1"].Value == null) Datagrid.Rows[i].Cells["TAXABLE1"].Value = "0";
                            dr["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value);

                            if (Datagrid.Rows[i].Cells["QTY"].Value == null) Datagrid.Rows[i].Cells["QTY"].Value = "0";
                            dr["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value);

                            if (Datagrid.Rows[i].Cells["TAX1"].Value == null) Datagrid.Rows[i].Cells["TAX1"].Value = "0";
                            dr["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF1"].Value == null) Datagrid.Rows[i].Cells["SETOFF1"].Value = "0";
                            dr["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value);

                            // Here DIFF does get a "0" default. A blank DIFF cell is stored as "0"
                            // in this table and in the later ones.
                            if (Datagrid.Rows[i].Cells["DIFF"].Value == null) Datagrid.Rows[i].Cells["DIFF"].Value = "0";
                            dr["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value);

                            if (Datagrid.Rows[i].Cells["GROSS"].Value == null) Datagrid.Rows[i].Cells["GROSS"].Value = "0";
                            dr["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value);

                            // Commits the filled row to rsBtn48.
                            rsBtn48.Rows.Add(dr);
                        }
                    }
                }
                // Block for rsBtn50, with the same selection and "0" defaults as the rsBtn48
                // block.
                if (Flag_Btn50 == 1)
                {
                    rsBtn50.Clear();
                    count = 0;

                    for (int i = 0; i < Datagrid.Rows.Count; i++)
                    {
                        count = 0;
                        for (int j = 0; j < Datagrid.Columns.Count; j++)
                        {
                            if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                            {
                                count = 1;
                            }
                        }

                        if (count == 1)
                        {
                            // Row built from rsBtn50's schema and filled field by field before it
                            // is added.
                            dr = rsBtn50.NewRow();
                            dr["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);

                            if (Datagrid.Rows[i].Cells["RATE"].Value == null) Datagrid.Rows[i].Cells["RATE"].Value = "0";
                            dr["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE"].Value == null) Datagrid.Rows[i].Cells["TAXABLE"].Value = "0";
                            dr["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value);

                            if (Datagrid.Rows[i].Cells["TAX"].Value == null) Datagrid.Rows[i].Cells["TAX"].Value = "0";
                            dr["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF"].Value == null) Datagrid.Rows[i].Cells["SETOFF"].Value = "0";
                            dr["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE1"].Value == null) Datagrid.Rows[i].Cells["TAXABLE1"].Value = "0";
                            dr["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value);

                            if (Datagrid.Rows[i].Cells["QTY"].Value == null) Datagrid.Rows[i].Cells["QTY"].Value = "0";
                            dr["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value);

                            if (Datagrid.Rows[i].Cells["TAX1"].Value == null) Datagrid.Rows[i].Cells["TAX1"].Value = "0";
                            dr["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF1"].Value == null) Datagrid.Rows[i].Cells["SETOFF1"].Value = "0";
                            dr["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value);

                            if (Datagrid.Rows[i].Cells["DIFF"].Value == null) Datagrid.Rows[i].Cells["DIFF"].Value = "0";
                            dr["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value);

                            if (Datagrid.Rows[i].Cells["GROSS"].Value == null) Datagrid.Rows[i].Cells["GROSS"].Value = "0";
                            dr["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value);

                            // Commits the row to rsBtn50.
                            rsBtn50.Rows.Add(dr);
                        }
                    }
                }
                // Block for rsBtn51, following the same pattern against the same grid rows.
                if (Flag_Btn51 == 1)
                {
                    rsBtn51.Clear();
                    count = 0;

                    for (int i = 0; i < Datagrid.Rows.Count; i++)
                    {
                        count = 0;
                        for (int j = 0; j < Datagrid.Columns.Count; j++)
                        {
                            if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                            {
                                count = 1;
                            }
                        }

                        if (count == 1)
                        {
                            // Row built from rsBtn51's schema.
                            dr = rsBtn51.NewRow();
                            dr["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);

                            if (Datagrid.Rows[i].Cells["RATE"].Value == null) Datagrid.Rows[i].Cells["RATE"].Value = "0";
                            dr["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE"].Value == null) Datagrid.Rows[i].Cells["TAXABLE"].Value = "0";
                            dr["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value);

                            if (Datagrid.Rows[i].Cells["TAX"].Value == null) Datagrid.Rows[i].Cells["TAX"].Value = "0";
                            dr["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF"].Value == null) Datagrid.Rows[i].Cells["SETOFF"].Value = "0";
                            dr["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE1"].Value == null) Datagrid.Rows[i].Cells["TAXABLE1"].Value = "0";
                            dr["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value);

                            if (Datagrid.Rows[i].Cells["QTY"].Value == null) Datagrid.Rows[i].Cells["QTY"].Value = "0";
                            dr["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value);

                            if (Datagrid.Rows[i].Cells["TAX1"].Value == null) Datagrid.Rows[i].Cells["TAX1"].Value = "0";
                            dr["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF1"].Value == null) Datagrid.Rows[i].Cells["SETOFF1"].Value = "0";
                            dr["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value);

                            if (Datagrid.Rows[i].Cells["DIFF"].Value == null) Datagrid.Rows[i].Cells["DIFF"].Value = "0";
                            dr["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value);

                            if (Datagrid.Rows[i].Cells["GROSS"].Value == null) Datagrid.Rows[i].Cells["GROSS"].Value = "0";
                            dr["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value);

                            // Commits the row to rsBtn51.
                            rsBtn51.Rows.Add(dr);
                        }
                    }
                }
                // Block for rsBtn53, the last of the five copy passes.
                if (Flag_Btn53 == 1)
                {
                    rsBtn53.Clear();
                    count = 0;

                    for (int i = 0; i < Datagrid.Rows.Count; i++)
                    {
                        count = 0;
                        for (int j = 0; j < Datagrid.Columns.Count; j++)
                        {
                            if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                            {
                                count = 1;
                            }
                        }

                        if (count == 1)
                        {
                            // Row built from rsBtn53's schema.
                            dr = rsBtn53.NewRow();
                            dr["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);

                            if (Datagrid.Rows[i].Cells["RATE"].Value == null) Datagrid.Rows[i].Cells["RATE"].Value = "0";
                            dr["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE"].Value == null) Datagrid.Rows[i].Cells["TAXABLE"].Value = "0";
                            dr["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value);

                            if (Datagrid.Rows[i].Cells["TAX"].Value == null) Datagrid.Rows[i].Cells["TAX"].Value = "0";
                            dr["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF"].Value == null) Datagrid.Rows[i].Cells["SETOFF"].Value = "0";
                            dr["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value);

                            if (Datagrid.Rows[i].Cells["TAXABLE1"].Value == null) Datagrid.Rows[i].Cells["TAXABLE1"].Value = "0";
                            dr["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value);

                            if (Datagrid.Rows[i].Cells["QTY"].Value == null) Datagrid.Rows[i].Cells["QTY"].Value = "0";
                            dr["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value);

                            if (Datagrid.Rows[i].Cells["TAX1"].Value == null) Datagrid.Rows[i].Cells["TAX1"].Value = "0";
                            dr["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value);

                            if (Datagrid.Rows[i].Cells["SETOFF1"].Value == null) Datagrid.Rows[i].Cells["SETOFF1"].Value = "0";
                            dr["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value);

                            if (Datagrid.Rows[i].Cells["DIFF"].Value == null) Datagrid.Rows[i].Cells["DIFF"].Value = "0";
                            dr["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value);

                            if (Datagrid.Rows[i].Cells["GROSS"].Value == null) Datagrid.Rows[i].Cells["GROSS"].Value = "0";
                            dr["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value);

                            // Commits the row to rsBtn53.
                            rsBtn53.Rows.Add(dr);
                        }
                    }
                }

                // All flags are zeroed together, whichever were set. A later OK without a flag
                // being set again copies nothing and leaves every table as it is. If an exception
                // happens earlier, this reset is skipped and the flags keep their values.
                Flag_Btn49 = 0;
                Flag_Btn48 = 0;
                Flag_Btn50 = 0;
                Flag_Btn51 = 0;
                Flag_Btn53 = 0;
                // The panel is hidden only after the copies. The copy loops read Panel.Visible, so
                // hiding it first would make every pass copy no rows.
                Panel.Visible = false;
                // Called after the panel is hidden and before the grid is emptied.
                Fun.Check_require(this);
                // The data source is removed before RowCount is set. Setting RowCount on a
                // data-bound DataGridView throws InvalidOperationException.
                Datagrid.DataSource = null;
                Datagrid.RowCount = 0;
                // Grid_Flag goes back to 0 along with the other per-breakup state.
                Grid_Flag = 0;
                fraMain.Enabled = true;
                // The cast expects an MDIMain parent. With no MDI parent, mdi is null and the next
                // line throws; the catch below then takes over, and the strips are not re-enabled.
                MDIMain mdi = (MDIMain)this.MdiParent;
                ToolStrip toolStrip = mdi.toolStrip;
                ToolStrip toolStrip1 = mdi.toolStrip1;
                MenuStrip menuStrip = mdi.menuStrip;
                // The tool strips and menu strip are re-enabled only after the grid has been
                // reset.
                toolStrip.Enabled = true;
                toolStrip1.Enabled = true;
                menuStrip.Enabled = true;
            }
            catch (Exception exc)
            {
                // Any exception ends up here with the handler and file names. Steps after the
                // failing line, such as the flag reset, are not run.
                Fun.RaiseError(exc, "btnOk_Click", "frmSch4New13.cs");
            }
        }

        #region "Database Updation"
        /// <summary>
        /// Recomputes the six ceiling columns for one audit and saves them. Nothing is written when
        /// part1new13 has no row for iAuditID. Exceptions are passed to Fun.RaiseError, so callers
        /// get no failure signal.
        /// </summary>
        public void updateTabel4Part1new(long iAuditID)
        {
            try
            {
                string strSQLTable4Part1new = "";
                // These empty tables are replaced by the ones produced by Fill below.
                DataTable rsTable4part1new = new DataTable();
                DataTable rsTable4part1new1 = new DataTable();
                DataTable rsTable4part1new2 = new DataTable();

                // The audit id is passed as a parameter rather than joined into the SQL text.
                strSQLTable4Part1new = "select * from part1new13 where auditid=@auditid";

                // Each query gets a new DataSet held in the shared Ds field, so the earlier tables
                // stay reachable only through the local variables.
                Ds = new DataSet();
                // Fill opens Con itself if it is closed and restores its earlier state afterwards,
                // so no explicit Open is needed for these reads.
                Da = new SqlDataAdapter(strSQLTable4Part1new, Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", iAuditID);
                Da.Fill(Ds, "rsTable4part1new");
                rsTable4part1new = Ds.Tables["rsTable4part1new"];

                // An aggregate with no GROUP BY always returns exactly one row. When no detail row
                // matches, Taxr and Taxa are NULL in that row.
                strSQLTable4Part1new = "select sum(tax) as Taxr,sum(Tax1) as Taxa from AuditDetails13new  where section= + 'CQB782a' and auditid=@auditid";

                Ds = new DataSet();
                Da = new SqlDataAdapter(strSQLTable4Part1new, Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", iAuditID);
                Da.Fill(Ds, "rsTable4part1new1");
                rsTable4part1new1 = Ds.Tables["rsTable4part1new1"];

                // Same sums, but for the second section code. These feed the CST columns.
                strSQLTable4Part1new = "select sum(tax) as Taxr,sum(Tax1) as Taxa from AuditDetails13new  where section= + 'CQB782b'  and auditid=@auditid";

                Ds = new DataSet();
                Da = new SqlDataAdapter(strSQLTable4Part1new, Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", iAuditID);
                Da.Fill(Ds, "rsTable4part1new2");
                rsTable4part1new2 = Ds.Tables["rsTable4part1new2"];

                // Rows[0] is the only part1new13 row used. The computations below read and write
                // its columns in memory before anything is saved.
                if (rsTable4part1new.Rows.Count > 0)
                {
                    if (rsTable4part1new.Rows.Count > 0)
                    {
                        // Replaces the stored BST values with the first section's sums, so earlier
                        // saved values are not carried forward.
                        rsTable4part1new.Rows[0]["TotalCeilingBST_r"] = Fun.setValue(rsTable4part1new1.Rows[0]["Taxr"].ToString());
                        rsTable4part1new.Rows[0]["TotalCeilingBST_a"] = Fun.setValue(rsTable4part1new1.Rows[0]["Taxa"].ToString());
                    }

                    // Adds the six reviewed text boxes to the section sum. For example, if
                    // Fun.setValue yields 100 for Taxr, 10 and 5 for two boxes and 0 for the rest,
                    // TotalCeilingBST_r becomes 115. The same pattern applies to the _a column
                    // with the _a boxes.
                    rsTable4part1new.Rows[0]["TotalCeilingBST_r"] = Fun.setValue(rsTable4part1new.Rows[0]["TotalCeilingBST_r"].ToString()) + Fun.setValue(sch4_10e_d_r.Text) + Fun.setValue(sch4_10e_e_r.Text) + Fun.setValue(sch4_11e_d_r.Text) + Fun.setValue(sch4_11e_e_r.Text) + Fun.setValue(sch4_12e_d_r.Text) + Fun.setValue(sch4_12e_e_r.Text);
                    rsTable4part1new.Rows[0]["TotalCeilingBST_a"] = Fun.setValue(rsTable4part1new.Rows[0]["TotalCeilingBST_a"].ToString()) + Fun.setValue(sch4_10e_d_a.Text) + Fun.setValue(sch4_10e_e_a.Text) + Fun.setValue(sch4_11e_d_a.Text) + Fun.setValue(sch4_11e_e_a.Text) + Fun.setValue(sch4_12e_d_a.Text) + Fun.setValue(sch4_12e_e_a.Text);

                    // The CST columns come only from the second section's sums; no text boxes are
                    // added to them.
                    if (rsTable4part1new2.Rows.Count > 0)
                    {
                        rsTable4part1new.Rows[0]["TotalCeilingCST_r"] = Fun.setValue(rsTable4part1new2.Rows[0]["Taxr"].ToString());
                        rsTable4part1new.Rows[0]["TotalCeilingCST_a"] = Fun.setValue(rsTable4part1new2.Rows[0]["Taxa"].ToString());
                    }

                    // The totals read back the BST and CST values just computed, so they must stay
                    // after those steps. With BST 115 and CST 40, TotalCeilingAmount_r becomes
                    // 155.
                    rsTable4part1new.Rows[0]["TotalCeilingAmount_r"] = Fun.setValue(rsTable4part1new.Rows[0]["TotalCeilingBST_r"].ToString()) + Fun.setValue(rsTable4part1new.Rows[0]["TotalCeilingCST_r"].ToString());
                    rsTable4part1new.Rows[0]["TotalCeilingAmount_a"] = Fun.setValue(rsTable4part1new.Rows[0]["TotalCeilingBST_a"].ToString()) + Fun.setValue(rsTable4part1new.Rows[0]["TotalCeilingCST_a"].ToString());

                    SqlCommand cmd;
                    // Closing an open connection before Open avoids the exception
                    // SqlConnection.Open throws when the connection is already open.
                    if (Con.State == ConnectionState.Open) Con.Close();
                    Con.Open();
                    // The WHERE clause matches on auditid alone. Every part1new13 row for the
                    // audit receives the values computed from Rows[0].
                    cmd = new SqlCommand("UPDATE part1new13 SET TotalCeilingBST_r=@TotalCeilingBST_r, TotalCeilingBST_a=@TotalCeilingBST_a,TotalCeilingCST_r=@TotalCeilingCST_r,TotalCeilingCST_a=@TotalCeilingCST_a,TotalCeilingAmount_r=@TotalCeilingAmount_r,TotalCeilingAmount_a=@TotalCeilingAmount_a where auditid =@auditid", Con);
                    cmd.Parameters.AddWithValue("@TotalCeilingBST_r", rsTable4part1new.Rows[0]["TotalCeilingBST_r"]);
                    cmd.Parameters.AddWithValue("@TotalCeilingBST_a", rsTable4part1new.Rows[0]["TotalCeilingBST_a"]);
                    cmd.Parameters.AddWithValue("@TotalCeilingCST_r", rsTable4part1new.Rows[0]["TotalCeilingCST_r"]);
                    cmd.Parameters.AddWithValue("@TotalCeilingCST_a", rsTable4part1new.Rows[0]["TotalCeilingCST_a"]);
                    cmd.Parameters.AddWithValue("@TotalCeilingAmount_r", rsTable4part1new.Rows[0]["TotalCeilingAmount_r"]);
                    cmd.Parameters.AddWithValue("@TotalCeilingAmount_a", rsTable4part1new.Rows[0]["TotalCeilingAmount_a"]);
                    // The long argument is passed as the audit id for the WHERE clause.
                    cmd.Parameters.AddWithValue("@auditid", iAuditID);
                    // ExecuteReader runs the UPDATE. Con is closed right afterwards.
                    cmd.ExecuteReader();
                    Con.Close();
                }

                // The three local tables are cleared after the write; Ds still refers to the last
                // DataSet filled.
                rsTable4part1new.Clear();
                rsTable4part1new1.Clear();
                rsTable4part1new2.Clear();
            }
            catch (Exception exc)
            {
                // Any error in the queries, the calculations or the UPDATE ends up here. If it
                // comes after Con.Open, the Con.Close above does not run.
                Fun.RaiseError(exc, "UpdateTabel4Part1new", "frmSch4New13.cs");
            }
        }
        #endregion

        #endregion

    } // End of Class frmSch4New13

}
