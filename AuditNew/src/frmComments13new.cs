/*
 * Lets the user pick one standard remark for a field from a modal grid and hands the pick back
 * through static fields. The caller sets m_FieldName and m_FieldName1 before showing the form.
 * Load clears str_name, reads every Comments13new row whose FieldName equals either value, sorted
 * by text, and binds the rows to the grid. A double-click on a row, or OK on the current row,
 * copies its Comments cell into str_name and ends the dialog with OK. Cancel or Esc ends it with
 * Cancel and leaves str_name empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// F12 "Observation and Remarks" of the 2012-13 forms: the standard remarks kept for the field
    /// named by m_FieldName / m_FieldName1 (Comments13new). Shown modally; the pick comes back in
    /// str_name, "" when the dialog is closed without a pick.
    /// </summary>
    public class frmComments13new : Form
    {
        /// <summary>
        /// Inputs set by the caller before ShowDialog. Both are matched in one query joined by OR,
        /// so a remark stored under either name is listed, and a row matching both names still
        /// appears once.
        /// </summary>
        public static string m_FieldName;
        public static string m_FieldName1;
        /// <summary>
        /// Output. It is reset on every Load, so a pick from an earlier showing never survives a
        /// cancel.
        /// </summary>
        public static string str_name = "";

        /// <summary>
        /// SqlDataAdapter.Fill opens this connection itself when it is closed and closes it again,
        /// so the form never opens it explicitly.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        internal DataGridView dgvList;
        internal Button btnOK;
        Button btnCancel;

        public frmComments13new()
        {
            Text = "Observation and Remarks";
            Size = new Size(640, 380);
            Font = new Font("Tahoma", 8.25F);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            dgvList = new DataGridView();
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.MultiSelect = false;
            dgvList.RowHeadersVisible = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Wrapped cells, with rows sized to all their cells, let a long remark show in full
            // instead of being cut at the column width.
            dgvList.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // RowIndex is -1 when the column header is double-clicked, and that must not count as
            // a pick.
            dgvList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ReturnRow(dgvList.Rows[e.RowIndex]); };
            btnOK = new Button { Text = "&OK", Size = new Size(80, 26), Location = new Point(450, 6) };
            btnOK.Click += btnOK_Click;
            // Its DialogResult ends the modal form as Cancel without any handler, and CancelButton
            // below also maps Esc to it.
            btnCancel = new Button { Text = "&Cancel", Size = new Size(80, 26), Location = new Point(536, 6), DialogResult = DialogResult.Cancel };
            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);
            // Adding the Fill grid before the bottom panel matters, because WinForms docks
            // later-added controls first: the panel takes the bottom 38 pixels and the grid fills
            // the rest.
            Controls.Add(dgvList);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            Load += frmComments13new_Load;
        }

        private void frmComments13new_Load(object sender, EventArgs e)
        {
            str_name = "";
            try
            {
                SqlDataAdapter Da = new SqlDataAdapter("select Comments from Comments13new where FieldName = @FieldName or FieldName = @FieldName1 order by Comments", Con);
                // A null field name is sent as DBNull, and an equality test against NULL matches
                // no row under default SQL Server settings, so only the other name can produce
                // results.
                Da.SelectCommand.Parameters.AddWithValue("@FieldName", (object)m_FieldName ?? DBNull.Value);
                Da.SelectCommand.Parameters.AddWithValue("@FieldName1", (object)m_FieldName1 ?? DBNull.Value);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                dgvList.DataSource = Dt;
            }
            catch (Exception ex)
            {
                // If the query fails, the message is shown and the grid stays empty, so OK then
                // finds no current row and does nothing.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty, so in that case OK leaves the dialog
            // open.
            if (dgvList.CurrentRow != null)
                ReturnRow(dgvList.CurrentRow);
        }

        private void ReturnRow(DataGridViewRow row)
        {
            // The grid generated this column from the DataTable, so its name is Comments.
            // Convert.ToString turns a DBNull cell into an empty string.
            str_name = Convert.ToString(row.Cells["Comments"].Value);
            // Assigning DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
