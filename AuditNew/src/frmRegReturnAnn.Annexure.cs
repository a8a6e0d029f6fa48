using System;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
    partial class frmRegReturnAnn
    {
        /// <summary>
        /// The form whose J1/J2 button opens an annexure window: the active child of the (latest)
        /// main window; clicking the button activates it.
        /// </summary>
        internal static frmRegReturnAnn Active()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form f = Application.OpenForms[i];
                if (f.IsMdiContainer && f.ActiveMdiChild is frmRegReturnAnn)
                    return (frmRegReturnAnn)f.ActiveMdiChild;
            }
            return null;
        }

        /// <summary>
        /// Puts panal1 (held by no window until now) into the J1 ("Sales", grid Dgv) or J2
        /// ("Purchases", grid Dgv1) window: the grid is rebuilt and holds the return's lines, the
        /// local figures come from its J1/J2 detail row. OK and Cancel hide the panel, which closes
        /// the window (panal1_VisibleChanged).
        /// </summary>
        internal void OpenSection(Form window, string section)
        {
            if (DT_rsAnnJ1 == null)
                LocalDisplayData();
            jsection = section;
            bool sales = section == "Sales";
            DataGridView grid = sales ? Dgv : Dgv1;
            DataTable lines = sales ? DT_rsAnnJ1 : DT_rsAnnJ2;
            DataTable details = sales ? DT_rsAnnJ3 : DT_rsAnnJ4;

            grid.Rows.Clear();
            grid.Columns.Clear();
            if (sales) setDatagrid(); else setDatagrid1();
            foreach (DataRow row in lines.Rows)
                grid.Rows.Add(Convert.ToString(row[0]), Convert.ToString(row[1]), Convert.ToString(row[2]), Convert.ToString(row[3]), Convert.ToString(row[4]));
            if (grid.Rows.Count == 0)
                grid.Rows.Add();
            Dgv.Visible = sales;
            Dgv1.Visible = !sales;
            lblHeding.Text = window.Text;

            DataRow detail = details.Rows.Count > 0 ? details.Rows[0] : null;
            txtLocalNetAmount.Text = detail == null ? "" : Convert.ToString(detail["LocalNetAmount"]);
            txtLocalVatAmount.Text = detail == null ? "" : Convert.ToString(detail["LocalVatAmount"]);
            txtGrossNetAmount.Text = detail == null ? "" : Convert.ToString(detail["GrossNetAmount"]);
            txtLocalTotalAmount.Text = Convert.ToString(Fun.Val(txtLocalNetAmount.Text) + Fun.Val(txtLocalVatAmount.Text));
            txtGrossTotal.Text = txtGrossNetAmount.Text;
            txtNetAmount.Text = "0";
            txtTaxAmount.Text = "0";
            txtGrossAmount.Text = "0";
            columnTotal(grid);

            window.ClientSize = panal1.Size;
            window.Controls.Add(panal1);
            panal1.Visible = true;
        }

        /// <summary>Takes panal1 out of the annexure window when it closes.</summary>
        internal void CloseSection(Form window)
        {
            if (panal1.Parent != window)
                return;
            window.Controls.Remove(panal1);
            panal1.Visible = false;
        }

        private void panal1_VisibleChanged(object sender, EventArgs e)
        {
            Form window = panal1.Parent as Form;
            if (!panal1.Visible && window != null && window.Visible)
                window.Close();
        }
    }
}
