/*
 * Saves the rows of five in-memory tables into AuditDetails13new, each under its own section code,
 * lets the user drag a panel by its heading label, and keeps difference boxes in step with paired
 * amount boxes. SaveGrid works through the shared connection Con and shared command field Cmd, and
 * AddGridParameters binds each row's values. The drag handlers share dragging, dragCursorPoint and
 * dragFormPoint, so MouseDown must record them before MouseMove can move Panel. Each amount
 * TextChanged handler validates the box, passes it to dbtxt_Change, then sets a diff box to the
 * "_a" value minus the "_r" value.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

#endregion

namespace AuditNew
{
    public partial class frmSch4New13 : Form, Itest
    {
        /// <summary>
        /// Inserts rows from rsBtn49, rsBtn48, rsBtn50, rsBtn51 and rsBtn53, in that order, with
        /// section codes DEF, OTHER, SecionIV7, CQB782a and CQB782b. Each row has its own
        /// try/catch, so a failed insert is reported through Fun.RaiseError and the loop continues
        /// with the next row.
        /// </summary>
        public void SaveGrid()
        {
            try
            {
                // SqlConnection.Open throws if the connection is already open, so an open Con is
                // closed first to give a fresh Open.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
                Con.Open();

                // Button 49
                if (rsBtn49.Rows.Count > 0)
                {
                    // ID is J + 1, so numbering restarts at 1 for every table. For example, three
                    // rsBtn49 rows get IDs 1, 2 and 3 under DEF, and the first rsBtn48 row gets ID
                    // 1 again under OTHER. Rows are therefore told apart by ID and section
                    // together.
                    for (int J = 0; J < rsBtn49.Rows.Count; J++)
                    {
                        try
                        {
                            string q = "";
                            q =
                                "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                            q = q + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,";
                            q = q + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                            // Each row gets a new SqlCommand. Adding the same parameter names a
                            // second time to one command would fail, so one command cannot be
                            // reused across rows.
                            Cmd = new SqlCommand(q, Con);
                            AddGridParameters(Cmd, rsBtn49.Rows[J], J + 1, "DEF");
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // Reports the single row's failure; the rows before it stay inserted.
                            Fun.RaiseError(ex, "SaveGrid", "frmSch4New13.cs");
                        }
                    }
                }

                // Button 48
                if (rsBtn48.Rows.Count > 0)
                {
                    // Same per-row insert as above, with section code OTHER.
                    for (int J = 0; J < rsBtn48.Rows.Count; J++)
                    {
                        try
                        {
                            string q = "";
                            q =
                                "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                            q = q + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,";
                            q = q + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                            Cmd = new SqlCommand(q, Con);
                            AddGridParameters(Cmd, rsBtn48.Rows[J], J + 1, "OTHER");
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Fun.RaiseError(ex, "SaveGrid", "frmSch4New13.cs");
                        }
                    }
                }

                // Button 50
                if (rsBtn50.Rows.Count > 0)
                {
                    // Same per-row insert, with section code SecionIV7.
                    for (int J = 0; J < rsBtn50.Rows.Count; J++)
                    {
                        try
                        {
                            string q = "";
                            q =
                                "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                            q = q + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,";
                            q = q + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                            Cmd = new SqlCommand(q, Con);
                            AddGridParameters(Cmd, rsBtn50.Rows[J], J + 1, "SecionIV7");
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Fun.RaiseError(ex, "SaveGrid", "frmSch4New13.cs");
                        }
                    }
                }

                // Button 51
                if (rsBtn51.Rows.Count > 0)
                {
                    // Same per-row insert, with section code CQB782a.
                    for (int J = 0; J < rsBtn51.Rows.Count; J++)
                    {
                        try
                        {
                            string q = "";
                            q =
                                "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                            q = q + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,";
                            q = q + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                            Cmd = new SqlCommand(q, Con);
                            AddGridParameters(Cmd, rsBtn51.Rows[J], J + 1, "CQB782a");
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Fun.RaiseError(ex, "SaveGrid", "frmSch4New13.cs");
                        }
                    }
                }

                // Button 53
                if (rsBtn53.Rows.Count > 0)
                {
                    // Same per-row insert, with section code CQB782b.
                    for (int J = 0; J < rsBtn53.Rows.Count; J++)
                    {
                        try
                        {
                            string q = "";
                            q =
                                "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                            q = q + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,";
                            q = q + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                            Cmd = new SqlCommand(q, Con);
                            AddGridParameters(Cmd, rsBtn53.Rows[J], J + 1, "CQB782b");
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Fun.RaiseError(ex, "SaveGrid", "frmSch4New13.cs");
                        }
                    }
                }

                // Per-row errors are caught inside the loops, so they still reach this close. An
                // exception from Con.Open jumps to the outer catch instead.
                Con.Close();
            }
            catch (Exception ex)
            {
                // Catches failures outside the row loops, chiefly closing or opening Con.
                Fun.RaiseError(ex, "SaveGrid", "frmSch4New13.cs");
            }
        }

        /// <summary>
        /// Binds the fourteen placeholders of the insert from one DataRow. AuditID comes from
        /// auditid.Text, so every row saved in one SaveGrid call carries the same audit. The row
        /// must hold every named column, or the indexer throws and SaveGrid's per-row catch reports
        /// it. Description goes through Convert.ToString, which turns DBNull into an empty string.
        /// The other values pass through unchanged, so DBNull.Value is sent as SQL NULL, and
        /// AddWithValue infers each SQL type from the value's .NET type.
        /// </summary>
        private void AddGridParameters(SqlCommand cmd, DataRow row, int id, string section)
        {
            cmd.Parameters.AddWithValue("@ID", id);
            cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
            cmd.Parameters.AddWithValue("@section", section);
            cmd.Parameters.AddWithValue("@description", Convert.ToString(row["description"]));
            cmd.Parameters.AddWithValue("@Rate", row["Rate"]);
            cmd.Parameters.AddWithValue("@Taxable", row["Taxable"]);
            cmd.Parameters.AddWithValue("@Tax", row["Tax"]);
            cmd.Parameters.AddWithValue("@SetOff", row["SetOff"]);
            cmd.Parameters.AddWithValue("@Taxable1", row["Taxable1"]);
            cmd.Parameters.AddWithValue("@qty", row["qty"]);
            cmd.Parameters.AddWithValue("@Tax1", row["Tax1"]);
            cmd.Parameters.AddWithValue("@SetOff1", row["SetOff1"]);
            cmd.Parameters.AddWithValue("@Diff", row["Diff"]);
            cmd.Parameters.AddWithValue("@Gross", row["Gross"]);
        }

        /// <summary>
        /// Moves Panel by the cursor's offset since MouseDown, using screen coordinates from
        /// Cursor.Position. Because those coordinates don't depend on the label, the panel tracks
        /// correctly even though the label moves with it. For example, a press at cursor (100,200)
        /// with the panel at (10,20), then a cursor at (130,190), gives dif (30,-10) and puts the
        /// panel at (40,10).
        /// </summary>
        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        /// <summary>
        /// Records the starting cursor and panel positions that MouseMove offsets from.
        /// </summary>
        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }

        /// <summary>
        /// Clearing the flag makes later MouseMove events leave the panel where it is.
        /// </summary>
        private void lblHeding_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// The _r and _a handlers of each pair run the same formula, so the diff box updates
        /// whichever box changes. The diff is the number Fun.setValue gives for the _a text minus
        /// the one for the _r text; for example, _a 500 and _r 320 show 180.
        /// </summary>
        private void sch4_9b_a1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_a1_r);
            dbtxt_Change(sch4_9b_a1_r);
            sch4_9b_a1_diff.Text = (Fun.setValue(sch4_9b_a1_a.Text) - Fun.setValue(sch4_9b_a1_r.Text)).ToString();
        }

        private void sch4_9b_a1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_a1_a);
            dbtxt_Change(sch4_9b_a1_a);
            sch4_9b_a1_diff.Text = (Fun.setValue(sch4_9b_a1_a.Text) - Fun.setValue(sch4_9b_a1_r.Text)).ToString();
        }

        /// <summary>
        /// Same pattern for the h1 pair: validate, notify dbtxt_Change, then set h1_diff to _a
        /// minus _r.
        /// </summary>
        private void sch4_9b_h1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h1_r);
            dbtxt_Change(sch4_9b_h1_r);
            sch4_9b_h1_diff.Text = (Fun.setValue(sch4_9b_h1_a.Text) - Fun.setValue(sch4_9b_h1_r.Text)).ToString();
        }

        private void sch4_9b_h1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h1_a);
            dbtxt_Change(sch4_9b_h1_a);
            sch4_9b_h1_diff.Text = (Fun.setValue(sch4_9b_h1_a.Text) - Fun.setValue(sch4_9b_h1_r.Text)).ToString();
        }

        /// <summary>
        /// Same pattern for the h2 pair, recomputing h2_diff.
        /// </summary>
        private void sch4_9b_h2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h2_r);
            dbtxt_Change(sch4_9b_h2_r);
            sch4_9b_h2_diff.Text = (Fun.setValue(sch4_9b_h2_a.Text) - Fun.setValue(sch4_9b_h2_r.Text)).ToString();
        }

        private void sch4_9b_h2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h2_a);
            dbtxt_Change(sch4_9b_h2_a);
            sch4_9b_h2_diff.Text = (Fun.setValue(sch4_9b_h2_a.Text) - Fun.setValue(sch4_9b_h2_r.Text)).ToString();
        }

        /// <summary>
        /// Same pattern for the h3 pair, recomputing h3_diff.
        /// </summary>
        private void sch4_9b_h3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h3_r);
            dbtxt_Change(sch4_9b_h3_r);
            sch4_9b_h3_diff.Text = (Fun.setValue(sch4_9b_h3_a.Text) - Fun.setValue(sch4_9b_h3_r.Text)).ToString();
        }

        private void sch4_9b_h3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h3_a);
            dbtxt_Change(sch4_9b_h3_a);
            sch4_9b_h3_diff.Text = (Fun.setValue(sch4_9b_h3_a.Text) - Fun.setValue(sch4_9b_h3_r.Text)).ToString();
        }

        /// <summary>
        /// Empty handler, so clicking this label has no effect.
        /// </summary>
        private void _Label7_1026_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler, so clicking label8 has no effect.
        /// </summary>
        private void label8_Click(object sender, EventArgs e)
        {
        }
    }
}
