/*
 * Writes the rows of five DataTables into AuditDetails09new, and tags each table's rows with its
 * own fixed section value. It also lets the user drag a panel by its heading label. SaveGrid
 * reuses the shared Con and Cmd fields: each insert builds a new Cmd, then AddGridParameters binds
 * the current row to that Cmd before it runs. The three mouse handlers share dragging,
 * dragCursorPoint and dragFormPoint, and MouseDown must set them before MouseMove moves the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AuditNew.Interfaces;

namespace AuditNew
{
	public partial class frmSch4New : Form, Itest
	{
		public void SaveGrid()
		{
			try
			{
				// Closing first lets Open succeed even if the connection was left open, because
				// Open on an already open connection throws.
				if (Con.State == ConnectionState.Open) { Con.Close(); }
				Con.Open();
				int i;
				string StrSQl;
				if (rsBtn49.Rows.Count > 0)
				{
					for (i = 0; i < rsBtn49.Rows.Count; i++)
					{
						StrSQl = "";
						StrSQl = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						StrSQl = StrSQl + " VALUES (@ID,@AuditID,'DEF',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(StrSQl, Con);
						// ID is the row's 1-based position within this table, so row 0 is stored
						// as ID 1. Numbering restarts at 1 for every section, so ID alone does not
						// tell sections apart.
						AddGridParameters(rsBtn49.Rows[i], i + 1);
						Cmd.ExecuteNonQuery();
					}
				}

				if (rsBtn48.Rows.Count > 0)
				{
					for (i = 0; i < rsBtn48.Rows.Count; i++)
					{
						StrSQl = "";
						StrSQl = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						StrSQl = StrSQl + " VALUES (@ID,@AuditID,'OTHER',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(StrSQl, Con);
						AddGridParameters(rsBtn48.Rows[i], i + 1);
						Cmd.ExecuteNonQuery();
					}
				}
				if (rsBtn50.Rows.Count > 0)
				{
					for (i = 0; i < rsBtn50.Rows.Count; i++)
					{
						StrSQl = "";
						StrSQl = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						StrSQl = StrSQl + " VALUES (@ID,@AuditID,'SecionIV7',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(StrSQl, Con);
						AddGridParameters(rsBtn50.Rows[i], i + 1);
						Cmd.ExecuteNonQuery();
					}
				}

				if (rsBtn51.Rows.Count > 0)
				{
					for (i = 0; i < rsBtn51.Rows.Count; i++)
					{
						StrSQl = "";
						StrSQl = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						StrSQl = StrSQl + " VALUES (@ID,@AuditID,'CQB782a',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(StrSQl, Con);
						AddGridParameters(rsBtn51.Rows[i], i + 1);
						Cmd.ExecuteNonQuery();
					}
				}
				if (rsBtn53.Rows.Count > 0)
				{
					for (i = 0; i < rsBtn53.Rows.Count; i++)
					{
						StrSQl = "";
						StrSQl = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						StrSQl = StrSQl + " VALUES (@ID,@AuditID,'CQB782b',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(StrSQl, Con);
						AddGridParameters(rsBtn53.Rows[i], i + 1);
						Cmd.ExecuteNonQuery();
					}
				}
				// This line is reached only when every insert succeeds. On an exception, control
				// jumps to the catch with Con still open, and the check at the top of the next
				// call closes it.
				Con.Close();
			}
			catch (Exception ex)
			{
				// The exception goes to Fun.RaiseError with the method and file names and is not
				// rethrown here.
				Fun.RaiseError(ex, "SaveGrid", "frmSch4New.cs");
			}
		}

		/// <summary>
		/// This must run after Cmd gets its new SqlCommand, because it adds parameters to whatever
		/// Cmd currently holds. Only description is converted to text; the other columns are passed
		/// as stored.
		/// </summary>
		private void AddGridParameters(DataRow row, int id)
		{
			Cmd.Parameters.AddWithValue("@ID", id);
			Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
			Cmd.Parameters.AddWithValue("@description", row["description"].ToString());
			Cmd.Parameters.AddWithValue("@Rate", row["Rate"]);
			Cmd.Parameters.AddWithValue("@Taxable", row["Taxable"]);
			Cmd.Parameters.AddWithValue("@Tax", row["Tax"]);
			Cmd.Parameters.AddWithValue("@SetOff", row["SetOff"]);
			Cmd.Parameters.AddWithValue("@Taxable1", row["Taxable1"]);
			Cmd.Parameters.AddWithValue("@qty", row["qty"]);
			Cmd.Parameters.AddWithValue("@Tax1", row["Tax1"]);
			Cmd.Parameters.AddWithValue("@SetOff1", row["SetOff1"]);
			Cmd.Parameters.AddWithValue("@Diff", row["Diff"]);
			Cmd.Parameters.AddWithValue("@Gross", row["Gross"]);
		}

		private void lblHeding_MouseMove(object sender, MouseEventArgs e)
		{
			if (dragging)
			{
				// The offset is the current cursor minus the cursor at MouseDown. For example,
				// pressing at (100,50) and moving to (130,40) gives (30,-10), which is added to
				// the panel's starting location.
				Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
				Panel.Location = Point.Add(dragFormPoint, new Size(dif));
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
	}
}
