/*
 * Lists the commodities recorded for one dealer in a modal grid and returns the chosen commodity,
 * with its schedule entry, through static fields. The caller sets m_CustomerID first. Load clears
 * both outputs, then fills the grid from the CustomerCommodity rows for that id, sorted by
 * commodity. Picking a row by double-click or OK copies its Commodity and ScheduleEntry cells into
 * str_name and m_ScheduleType and closes the dialog with OK. Cancel or Esc leaves both outputs
 * empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// F2 "Dealer Commodities": the commodities of dealer m_CustomerID (CustomerCommodity). Shown
    /// modally; the pick comes back in str_name and its schedule entry in m_ScheduleType, both ""
    /// when the dialog is closed without a pick.
    /// </summary>
    public class frmCommodity : Form
    {
        /// <summary>
        /// Read only in Load. A null value is sent as DBNull, and an equality test never matches
        /// it, so the list comes up empty.
        /// </summary>
        public static string m_CustomerID;
        public static string str_name = "";
        /// <summary>
        /// Set together with str_name from the same row, so the two outputs always describe one
        /// commodity.
        /// </summary>
        public static string m_ScheduleType = "";

        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        internal DataGridView dgvList;
        internal Button btnOK;
        Button btnCancel;

        public frmCommodity()
        {
            Text = "Dealer Commodities";
            Size = new Size(560, 380);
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
            // The row-index check ignores double-clicks on the column header, which report -1.
            dgvList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ReturnRow(dgvList.Rows[e.RowIndex]); };
            btnOK = new Button { Text = "&OK", Size = new Size(80, 26), Location = new Point(370, 6) };
            btnOK.Click += btnOK_Click;
            btnCancel = new Button { Text = "&Cancel", Size = new Size(80, 26), Location = new Point(456, 6), DialogResult = DialogResult.Cancel };
            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 38 };
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);
            // The grid is added before the docked panel so that docking places the panel at the
            // bottom first and lets the grid fill the remaining space.
            Controls.Add(dgvList);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            Load += frmCommodity_Load;
        }

        private void frmCommodity_Load(object sender, EventArgs e)
        {
            str_name = "";
            // Both outputs are cleared before the query, so a cancelled or failed showing returns
            // empty strings rather than the previous pick.
            m_ScheduleType = "";
            try
            {
                SqlDataAdapter Da = new SqlDataAdapter("select Commodity, ScheduleEntry from CustomerCommodity where CustomerId = @CustomerId order by Commodity", Con);
                Da.SelectCommand.Parameters.AddWithValue("@CustomerId", (object)m_CustomerID ?? DBNull.Value);
                DataTable Dt = new DataTable();
                Da.Fill(Dt);
                dgvList.DataSource = Dt;
            }
            catch (Exception ex)
            {
                // A load failure is reported and the grid stays unbound, so OK finds no current
                // row and the dialog can only be cancelled.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow != null)
                ReturnRow(dgvList.CurrentRow);
        }

        private void ReturnRow(DataGridViewRow row)
        {
            // The cell names come from the DataTable columns the grid generated. A DBNull value
            // becomes an empty string.
            str_name = Convert.ToString(row.Cells["Commodity"].Value);
            m_ScheduleType = Convert.ToString(row.Cells["ScheduleEntry"].Value);
            // Assigning DialogResult closes the modal form and ends ShowDialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
