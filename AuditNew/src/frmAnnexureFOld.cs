/*
 * Shows the single row of the shared table frmAnnexure.rsAnnF as a grid of 16 items by seven
 * suffixes and copies the edits back into that same row. Load builds each cell's column name as
 * item plus suffix, such as "b3" + "CurYrGP", and either fills the cell or greys it out. OK
 * rebuilds the same names to copy the cells back, so Items and Suffixes must stay in step with the
 * table's columns. This form writes nothing to the database itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// Annexure F of a 2009-10 audit (opened modally by frmAnnexure's "More..." of Annexure F):
    /// the ratios a1, a2 and b1 to b14, each for the year under audit and the previous year, with
    /// a remark. It edits the one row of frmAnnexure.rsAnnF, which the annexure form's Save writes
    /// to AnnexureFnew13; a cell whose column the row lacks (b13 and b14 have only the
    /// percentages) is read-only.
    /// </summary>
    public class frmAnnexureFOld : Form
    {
        Function Fun = new Function();
        /// <summary>
        /// Grid column c+1 holds Suffixes[c], and Headers[c] is its caption, so the two arrays must
        /// keep the same length and order. The last entry, Remark, gets the wider 180-pixel column.
        /// </summary>
        static readonly string[] Suffixes = { "CurYrGP", "CurYrGross", "CurYrPer", "PrvYrGP", "PrvYrGross", "PrvYrPer", "Remark" };
        static readonly string[] Headers = { "GP (year)", "Gross (year)", "% (year)", "GP (previous)", "Gross (previous)", "% (previous)", "Remark" };

        public Label label1;
        public DataGridView dgvF;
        public Button btnOk;
        public Button btnCancel;

        public frmAnnexureFOld()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            dgvF = new DataGridView();
            btnOk = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvF).BeginInit();
            SuspendLayout();

            label1.BackColor = Color.Blue;
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Name = "label1";
            label1.Size = new Size(800, 19);
            label1.Text = "Annexure F - Ratios";

            dgvF.AllowUserToAddRows = false;
            dgvF.AllowUserToDeleteRows = false;
            dgvF.RowHeadersVisible = false;
            dgvF.Location = new Point(8, 26);
            dgvF.Name = "dgvF";
            dgvF.Size = new Size(784, 380);
            dgvF.Columns.Add("colItem", "Item");
            dgvF.Columns[0].ReadOnly = true;
            dgvF.Columns[0].Width = 50;
            for (int c = 0; c < Suffixes.Length; c++)
            {
                dgvF.Columns.Add(Suffixes[c], Headers[c]);
                dgvF.Columns[c + 1].Width = c == Suffixes.Length - 1 ? 180 : 90;
            }

            btnOk.Location = new Point(636, 414);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 25);
            btnOk.Text = "&Ok";
            btnOk.Click += btnOk_Click;
            btnCancel.Location = new Point(717, 414);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 446);
            Controls.Add(dgvF);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmAnnexureFOld";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Annexure F";
            Load += frmAnnexureFOld_Load;
            ((System.ComponentModel.ISupportInitialize)dgvF).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Returns the 16 row labels: a1 and a2 at indexes 0 and 1, then b1 to b14 at indexes 2 to
        /// 15. For example, i = 14 sets items[15] = "b14".
        /// </summary>
        static string[] Items()
        {
            string[] items = new string[16];
            items[0] = "a1";
            items[1] = "a2";
            for (int i = 1; i <= 14; i++) items[i + 1] = "b" + i;
            return items;
        }

        private void frmAnnexureFOld_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable rsAnnF = frmAnnexure.rsAnnF;
                // With no row yet, every cell whose column exists stays blank but editable.
                // btnOk_Click then creates the row.
                DataRow row = rsAnnF.Rows.Count > 0 ? rsAnnF.Rows[0] : null;
                dgvF.Rows.Clear();
                foreach (string item in Items())
                {
                    int r = dgvF.Rows.Add();
                    dgvF.Rows[r].Cells[0].Value = item;
                    for (int c = 0; c < Suffixes.Length; c++)
                    {
                        DataGridViewCell cell = dgvF.Rows[r].Cells[c + 1];
                        if (rsAnnF.Columns.Contains(item + Suffixes[c]))
                        {
                            // Convert.ToString turns a DBNull value into "", so a stored null
                            // shows as an empty cell.
                            if (row != null) cell.Value = Convert.ToString(row[item + Suffixes[c]]);
                        }
                        else
                        {
                            cell.ReadOnly = true;
                            cell.Style.BackColor = SystemColors.Control;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "frmAnnexureFOld_Load", "frmAnnexureFOld");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable rsAnnF = frmAnnexure.rsAnnF;
                DataRow row;
                if (rsAnnF.Rows.Count > 0)
                {
                    row = rsAnnF.Rows[0];
                }
                else
                {
                    // The new row is added before any value is set. If a later assignment throws,
                    // the partly filled row stays in rsAnnF.
                    row = rsAnnF.NewRow();
                    rsAnnF.Rows.Add(row);
                }
                row["AuditID"] = frmPart1.Audit13newid;
                foreach (DataGridViewRow r in dgvF.Rows)
                {
                    for (int c = 0; c < Suffixes.Length; c++)
                    {
                        string column = Convert.ToString(r.Cells[0].Value) + Suffixes[c];
                        if (!rsAnnF.Columns.Contains(column)) continue;
                        string value = Convert.ToString(r.Cells[c + 1].Value).Trim();
                        // Text columns take the trimmed text as it is. For any other column, an
                        // empty cell becomes DBNull, and other text goes through Fun.setValue
                        // before the column converts it to its own type.
                        if (rsAnnF.Columns[column].DataType == typeof(string))
                            row[column] = value;
                        else
                            row[column] = value == "" ? (object)DBNull.Value : Fun.setValue(value);
                    }
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
