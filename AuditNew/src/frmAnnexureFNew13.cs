using System;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// Annexure F of a 2012-13 audit (opened modally by frmAnnexureNew13's "More..." of Annexure F):
    /// the ratios a1, a2, b1 to b13 and the other information Other1 to Other15, each for the year
    /// under audit and the previous year. It edits the one row of frmAnnexureNew13.rsAnnF, which
    /// the annexure form's Save writes to AnnexureFnew13; a cell whose column the table lacks
    /// (b13 has only the percentages, Other1-15 only the gross) is read-only.
    /// </summary>
    public partial class frmAnnexureFNew13 : Form
    {
        Function Fun = new Function();
        static readonly string[] Suffixes = { "CurYrGP", "CurYrGross", "CurYrPer", "PrvYrGP", "PrvYrGross", "PrvYrPer" };

        public frmAnnexureFNew13()
        {
            InitializeComponent();
        }

        private void frmAnnexureFNew13_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable rsAnnF = frmAnnexureNew13.rsAnnF;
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
                            if (row != null) cell.Value = Convert.ToString(row[item + Suffixes[c]]);
                        }
                        else
                        {
                            cell.ReadOnly = true;
                            cell.Style.BackColor = System.Drawing.SystemColors.Control;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "frmAnnexureFNew13_Load", "frmAnnexureFNew13");
            }
        }

        static string[] Items()
        {
            string[] items = new string[30];
            items[0] = "a1";
            items[1] = "a2";
            for (int i = 1; i <= 13; i++) items[i + 1] = "b" + i;
            for (int i = 1; i <= 15; i++) items[i + 14] = "Other" + i;
            return items;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable rsAnnF = frmAnnexureNew13.rsAnnF;
                DataRow row;
                if (rsAnnF.Rows.Count > 0)
                {
                    row = rsAnnF.Rows[0];
                }
                else
                {
                    row = rsAnnF.NewRow();
                    rsAnnF.Rows.Add(row);
                }
                row["AuditID"] = frmPart1New13.Audit13newid;
                foreach (DataGridViewRow r in dgvF.Rows)
                {
                    for (int c = 0; c < Suffixes.Length; c++)
                    {
                        string column = Convert.ToString(r.Cells[0].Value) + Suffixes[c];
                        if (!rsAnnF.Columns.Contains(column)) continue;
                        string value = Convert.ToString(r.Cells[c + 1].Value).Trim();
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
