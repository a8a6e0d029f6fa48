/*
 * Loads the first row of the shared rsAnnSubm table into an eight-row grid and the form's text
 * boxes, and on OK writes the edits back into that same row. Grid cells map to table columns by
 * the grid column's name plus the 1-based row number, so row index 2 under AcceptedAmountVAT maps
 * to AcceptedAmountVAT3. Text boxes map by their own Name. Any column the table lacks is skipped
 * on both load and save. Cancel closes without touching the table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The submission statement of a 2012-13 audit (opened modally by frmAnnexureNew13's "More..."
    /// of Submission): the additional dues of Part-1 table 6 (VAT1-8/CST1-8, kept by Part 1's save)
    /// with the amounts the dealer accepts, the reasons, the payment of the accepted dues and who
    /// signs where and when. It edits the one row of frmAnnexureNew13.rsAnnSubm, which the annexure
    /// form's Save writes to AnnexureSubmnew13; each text box is named as its column.
    /// </summary>
    public partial class frmAnnexureSubmnew13 : Form
    {
        Function Fun = new Function();
        /// <summary>
        /// Labels for the grid rows; the array's length sets the row count and so the suffixes 1 to
        /// 8 used to build column names.
        /// </summary>
        static readonly string[] Items = { "(i)", "(ii)", "(iii)", "(iv)", "(v)", "(vi)", "(vii)", "(viii)" };

        public frmAnnexureSubmnew13()
        {
            InitializeComponent();
        }

        private void frmAnnexureSubmnew13_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable rsAnnSubm = frmAnnexureNew13.rsAnnSubm;
                // With no saved row the grid still gets its eight labelled rows, but every value
                // cell and text box stays empty.
                DataRow row = rsAnnSubm.Rows.Count > 0 ? rsAnnSubm.Rows[0] : null;
                // Clearing first keeps grid row index i aligned with Items[i], which the Cells
                // assignments below rely on.
                dgvSubm.Rows.Clear();
                for (int i = 0; i < Items.Length; i++)
                {
                    dgvSubm.Rows.Add();
                    dgvSubm.Rows[i].Cells[0].Value = Items[i];
                    for (int c = 1; c < dgvSubm.Columns.Count; c++)
                    {
                        // For example, i = 0 and c = 1 gives "VAT1".
                        string column = dgvSubm.Columns[c].Name + (i + 1);
                        if (row != null && rsAnnSubm.Columns.Contains(column))
                            dgvSubm.Rows[i].Cells[c].Value = Convert.ToString(row[column]);
                    }
                }
                foreach (Control control in Controls)
                {
                    if (!(control is TextBox) || row == null || !rsAnnSubm.Columns.Contains(control.Name)) continue;
                    object value = row[control.Name];
                    // DateTime columns are shown as dd/MM/yyyy to match the labels. Other values
                    // go through Convert.ToString, which turns DBNull into "".
                    control.Text = value is DateTime ? ((DateTime)value).ToString("dd/MM/yyyy") : Convert.ToString(value);
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "frmAnnexureSubmnew13_Load", "frmAnnexureSubmnew13");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable rsAnnSubm = frmAnnexureNew13.rsAnnSubm;
                DataRow row;
                if (rsAnnSubm.Rows.Count > 0)
                {
                    row = rsAnnSubm.Rows[0];
                }
                else
                {
                    row = rsAnnSubm.NewRow();
                    // The new row is added to the table at once, so the values assigned below land
                    // in the shared table.
                    rsAnnSubm.Rows.Add(row);
                }
                // AuditID is stamped on every OK, for both new and existing rows.
                row["AuditID"] = frmPart1New13.Audit13newid;
                for (int i = 0; i < dgvSubm.Rows.Count; i++)
                {
                    for (int c = 1; c < dgvSubm.Columns.Count; c++)
                    {
                        string column = dgvSubm.Columns[c].Name + (i + 1);
                        // Read-only columns are never written back, so only the accepted-amount
                        // cells update the table.
                        if (dgvSubm.Columns[c].ReadOnly || !rsAnnSubm.Columns.Contains(column)) continue;
                        string value = Convert.ToString(dgvSubm.Rows[i].Cells[c].Value).Trim();
                        // A blank cell is stored as DBNull.
                        row[column] = value == "" ? (object)DBNull.Value : Fun.setValue(value);
                    }
                }
                foreach (Control control in Controls)
                {
                    if (!(control is TextBox) || !rsAnnSubm.Columns.Contains(control.Name)) continue;
                    string value = control.Text.Trim();
                    Type type = rsAnnSubm.Columns[control.Name].DataType;
                    // Blank input clears non-string columns to DBNull, while string columns keep
                    // "". Date text that Convert.ToDateTime cannot parse throws, the catch shows
                    // the message, and the dialog stays open.
                    if (value == "" && type != typeof(string))
                        row[control.Name] = DBNull.Value;
                    else if (type == typeof(DateTime))
                        row[control.Name] = Convert.ToDateTime(value);
                    else if (type == typeof(string))
                        row[control.Name] = value;
                    else
                        row[control.Name] = Fun.setValue(value);
                }
                // Setting DialogResult before Close lets the caller tell OK from Cancel.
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
