/*
 * Writes the rows of five grid tables into AuditDetails09, tagging each table's rows with its own
 * fixed section label, and handles the form's load and dragging a panel by its heading label.
 * SaveGrid reopens the shared connection, runs one parameterized INSERT per row with parameters
 * bound by AddDetailParameters, then closes the connection. The drag handlers share three fields:
 * MouseDown records the cursor and panel positions, MouseMove shifts the panel by the cursor's
 * travel while dragging is set, and MouseUp clears it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using System.Data.SqlClient;

using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch4 : Form, Itest
    {
        public void SaveGrid()
        {
            // Open throws on a connection that is already open, so any open state is closed first
            // and every save starts from a fresh Open.
            if ((Con.State == ConnectionState.Open))
                Con.Close();
            Con.Open();
            if (rsBtn49.Rows.Count > 0)
            {
                // The ID counter restarts at 1 for each table, so rows from different sections
                // share ID values and only the section literal tells them apart; the third row of
                // rsBtn48, for example, gets ID 3 with section 'OTHER'.
                for (int i = 0; i < rsBtn49.Rows.Count; i++)
                {
                    string strSQL = "";
                    strSQL = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                              + " VALUES (@ID,@AuditID,'DEF',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                    // A new command is built for each row because AddDetailParameters adds
                    // parameters by name, and reusing one command would add the same names a
                    // second time.
                    Cmd = new SqlCommand(strSQL, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn49.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }
            if (rsBtn48.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn48.Rows.Count; i++)
                {
                    string strSQL = "";
                    strSQL = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                             + " VALUES (@ID,@AuditID,'OTHER',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                    Cmd = new SqlCommand(strSQL, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn48.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }
            if (rsBtn50.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn50.Rows.Count; i++)
                {
                    string strSQL = "";
                    strSQL = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                               + " VALUES (@ID,@AuditID,'SecionIV7',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                    Cmd = new SqlCommand(strSQL, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn50.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }
            if (rsBtn51.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn51.Rows.Count; i++)
                {
                    string strSQL = "";
                    strSQL = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                               + " VALUES (@ID,@AuditID,'CQB782a',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                    Cmd = new SqlCommand(strSQL, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn51.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }
            if (rsBtn53.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn53.Rows.Count; i++)
                {
                    string strSQL = "";
                    strSQL = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                              + " VALUES (@ID,@AuditID,'CQB782b',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                    Cmd = new SqlCommand(strSQL, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn53.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }

            Con.Close();
        }

        /// <summary>
        /// Binds one DataRow to the INSERT. ID comes from the caller's 1-based counter, AuditID
        /// comes from the auditid text box for every row, description is passed through
        /// Convert.ToString, and the remaining columns are passed as raw row values.
        /// </summary>
        private void AddDetailParameters(SqlCommand command, int id, DataRow row)
        {
            command.Parameters.AddWithValue("@ID", id);
            command.Parameters.AddWithValue("@AuditID", auditid.Text);
            command.Parameters.AddWithValue("@description", Convert.ToString(row["description"]));
            // Each column name also serves as its parameter name with '@' in front, so the row's
            // table must have columns with exactly these names, or row[column] throws.
            foreach (string column in new[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                command.Parameters.AddWithValue("@" + column, row[column]);
        }

        /// <summary>
        /// Marks the form loaded and updates the parent's menu. The record is displayed only when
        /// frmPart1.Audit13newid is nonzero; when it is zero, StrName is cleared instead.
        /// setCaptionBar and moveRecod then run in both cases.
        /// </summary>
        private void frmSch4_Load(object sender, System.EventArgs e)
        {
            mGUID = "GUID";
            m_IsLoaded = true;
            MDIMain mdi = (MDIMain)this.MdiParent;
            mdi.SetMenuItem("Part1");
            if (frmPart1.Audit13newid == 0)
            {
                StrName = "";
            }
            else
            {
                // The filter string is built from the id, so an id of 42 gives "auditid=42 ".
                Display("auditid=" + frmPart1.Audit13newid + " ");
            }
            setCaptionBar();
            moveRecod();
        }

        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // Screen coordinates are used, so the label moving with the panel does not skew
                // the offset. For example, pressing at cursor (100,50) with the panel at (10,20),
                // then moving to (130,45), gives a dif of (30,-5) and moves the panel to (40,15).
                System.Drawing.Point dif = System.Drawing.Point.Subtract(Cursor.Position, new System.Drawing.Size(dragCursorPoint));
                Panel.Location = System.Drawing.Point.Add(dragFormPoint, new System.Drawing.Size(dif));
            }
        }

        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }

        private void lblHeding_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then hands off
        /// to Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
