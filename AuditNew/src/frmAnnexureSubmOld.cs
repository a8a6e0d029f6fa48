/*
 * A modal dialog that lays out a caption and text box for each entry of Texts plus four enclosure
 * check boxes. Each box is named after a column of the shared frmAnnexure.rsAnnSubm table. Load
 * copies that table's first row into every control whose name matches a column. Ok copies the
 * controls back into the row and writes the table through an adapter built on the same SELECT. The
 * table stays owned by frmAnnexure, so edits made here remain in it after the dialog closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The statement of submission of a 2009-10 audit (opened modally by frmAnnexure's "More..."
    /// of Submission): who submits, for whom and when, and the enclosures. It edits the one row
    /// of frmAnnexure.rsAnnSubm (Part 1's save creates it; Part 1's edit keeps its transaction,
    /// CA and TIN fields) and writes it to AnnexureSubm on Ok, since the annexure form's Save
    /// leaves that table alone. Each box is named as its column.
    /// </summary>
    public class frmAnnexureSubmOld : Form
    {
        Function Fun = new Function();
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Pairs a column name, used as the text box Name, with its caption; row order sets the
        /// top-to-bottom order of the fields.
        /// </summary>
        static readonly string[,] Texts =
        {
            { "CAName", "Name of the auditor" }, { "CAFirmName", "Name of the firm" }, { "MemberShipNo", "Membership No." },
            { "CustomerName1", "Name of the dealer" }, { "TINVAT1", "TIN" }, { "Type1", "Type" },
            { "CustomerName2", "Name of the dealer (acknowledgement)" }, { "TINVAT2", "TIN (acknowledgement)" }, { "Type2", "Type (acknowledgement)" },
            { "AuditPeriod", "Period of audit" }, { "TransactionID", "Transaction ID" }, { "TransactionDate", "Transaction date (dd/mm/yyyy)" },
            { "SignatureName", "Name of the signatory" }, { "Signature", "Designation" }, { "Place", "Place" }, { "PlaceDate", "Date (dd/mm/yyyy)" }
        };

        public Label label1;
        public Button btnOk;
        public Button btnCancel;

        public frmAnnexureSubmOld()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields sit 24 px apart starting at y=28, so sixteen rows end at y=412, where the check
        /// boxes go; the buttons then sit at 442 and the client height is 476.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();

            label1.BackColor = Color.Blue;
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Name = "label1";
            label1.Size = new Size(560, 19);
            label1.Text = "Statement of submission of audit report in Form-704";

            int y = 28;
            for (int i = 0; i < Texts.GetLength(0); i++)
            {
                Label lbl = new Label();
                lbl.Text = Texts[i, 1];
                lbl.Location = new Point(8, y + 3);
                lbl.Size = new Size(220, 18);
                TextBox txt = new TextBox();
                txt.Name = Texts[i, 0];
                txt.Location = new Point(232, y);
                txt.Size = new Size(320, 20);
                Controls.Add(lbl);
                Controls.Add(txt);
                y += 24;
            }
            for (int i = 1; i <= 4; i++)
            {
                CheckBox chk = new CheckBox();
                chk.Name = "Encl" + i;
                chk.Text = "Enclosure " + i;
                chk.Location = new Point(8 + (i - 1) * 130, y);
                chk.Size = new Size(120, 20);
                Controls.Add(chk);
            }
            y += 30;

            btnOk.Location = new Point(396, y);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 25);
            btnOk.Text = "&Ok";
            btnOk.Click += btnOk_Click;
            btnCancel.Location = new Point(477, y);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, y + 34);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmAnnexureSubmOld";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Submission";
            Load += frmAnnexureSubmOld_Load;
            ResumeLayout(false);
        }

        private void frmAnnexureSubmOld_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable rsAnnSubm = frmAnnexure.rsAnnSubm;
                // With no saved row, every box is left blank.
                if (rsAnnSubm.Rows.Count == 0)
                    return;
                DataRow row = rsAnnSubm.Rows[0];
                foreach (Control control in Controls)
                {
                    // Skips the captions, buttons and banner, whose names are not columns.
                    if (!rsAnnSubm.Columns.Contains(control.Name))
                        continue;
                    object value = row[control.Name];
                    // A null bit shows unchecked, and dates are shown in the day/month/year form
                    // the captions ask for.
                    if (control is CheckBox)
                        ((CheckBox)control).Checked = value != DBNull.Value && Convert.ToBoolean(value);
                    else if (control is TextBox)
                        control.Text = value is DateTime ? ((DateTime)value).ToString("dd/MM/yyyy") : Convert.ToString(value);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is passed to Fun.RaiseError and the form still opens.
                Fun.RaiseError(ex, "frmAnnexureSubmOld_Load", "frmAnnexureSubmOld");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "SELECT * FROM AnnexureSubm WHERE AuditID =" + frmPart1.Audit13newid;
                DataTable rsAnnSubm = frmAnnexure.rsAnnSubm;
                // A table without a schema is filled from AnnexureSubm for the current audit, so
                // the columns exist for the matching below and any saved row is loaded.
                if (rsAnnSubm.Columns.Count == 0)
                {
                    SqlDataAdapter daLayout = new SqlDataAdapter(str, Con);
                    daLayout.Fill(rsAnnSubm);
                }
                DataRow row;
                if (rsAnnSubm.Rows.Count > 0)
                {
                    row = rsAnnSubm.Rows[0];
                }
                else
                {
                    row = rsAnnSubm.NewRow();
                    rsAnnSubm.Rows.Add(row);
                }
                // Set on every save so that a newly added row is tied to the current audit.
                row["AuditID"] = frmPart1.Audit13newid;
                foreach (Control control in Controls)
                {
                    if (!rsAnnSubm.Columns.Contains(control.Name))
                        continue;
                    if (control is CheckBox)
                    {
                        row[control.Name] = ((CheckBox)control).Checked;
                        continue;
                    }
                    if (!(control is TextBox))
                        continue;
                    string value = control.Text.Trim();
                    if (rsAnnSubm.Columns[control.Name].DataType == typeof(DateTime))
                        row[control.Name] = value == "" ? (object)DBNull.Value : Convert.ToDateTime(value);
                    else
                        row[control.Name] = value;
                }
                SqlDataAdapter da = new SqlDataAdapter(str, Con);
                // The builder derives the INSERT or UPDATE from the SELECT, so Update writes only
                // the added or changed row.
                SqlCommandBuilder builder = new SqlCommandBuilder(da);
                da.Update(rsAnnSubm);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open so the entry can be corrected.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing to AnnexureSubm.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
