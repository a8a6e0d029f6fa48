using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The toolbar's Browse: the calling form's query in a grid, shown as an MDI child beside it.
    /// Double-clicking a row hands its first column back through str_id and has the calling form
    /// display that record, as frmFind does for its rows; the window stays open for the next pick.
    /// </summary>
    public class frmBrowse : Form
    {
        /// <summary>Key of the chosen row (the query's first column); read by the owners' DisplayRecord.</summary>
        public static string str_id;
        public static string str_id1;
        public static string str_id2;
        /// <summary>True once the browse window has been closed; the owners' Activated read and reset it.</summary>
        public static bool iClose;
        /// <summary>Row the grid starts on.</summary>
        public static int iIndex;

        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        Function Fun = new Function();
        Form frm;
        internal DataGridView dgvBrowse;

        public frmBrowse(Form frmConstr)
        {
            frm = frmConstr;
            iClose = false;
            Text = "Browse";
            Size = new Size(760, 420);
            Font = new Font("Tahoma", 8.25F);
            dgvBrowse = new DataGridView();
            dgvBrowse.Name = "dgvBrowse";
            dgvBrowse.Dock = DockStyle.Fill;
            dgvBrowse.ReadOnly = true;
            dgvBrowse.AllowUserToAddRows = false;
            dgvBrowse.AllowUserToDeleteRows = false;
            dgvBrowse.MultiSelect = false;
            dgvBrowse.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBrowse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgvBrowse.CellDoubleClick += dgvBrowse_CellDoubleClick;
            Controls.Add(dgvBrowse);
            Load += frmBrowse_Load;
            FormClosed += (s, e) => iClose = true;
        }

        public void FillDataGrid(string strQuery)
        {
            try
            {
                SqlDataAdapter DaMain = new SqlDataAdapter(strQuery, Con);
                DataTable Dt_Record = new DataTable();
                DaMain.Fill(Dt_Record);
                dgvBrowse.DataSource = Dt_Record;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmBrowse_Load(object sender, EventArgs e)
        {
            if (iIndex >= 0 && iIndex < dgvBrowse.Rows.Count)
                dgvBrowse.CurrentCell = dgvBrowse.Rows[iIndex].Cells[0];
        }

        private void dgvBrowse_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            MDIMain a = (MDIMain)MdiParent;
            a.TBText = "Record Returned From Grid View";
            // FindFlag 1 tells the owner's Activated that a record is shown once this window closes.
            Fun.FindFlag = 1;
            ReturnRecord(Convert.ToString(dgvBrowse.Rows[e.RowIndex].Cells[0].Value));
            Cursor.Current = Cursors.Default;
        }

        protected virtual void ReturnRecord(string id)
        {
            str_id = id;
            ((Interfaces.Itest)frm).DisplayRecord();
        }
    }
}
