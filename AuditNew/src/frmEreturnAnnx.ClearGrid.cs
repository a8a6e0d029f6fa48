using System;

using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmEreturnAnnx : Form,Itest
    {
        /// <summary>
        /// Empties the grid of every row and column, shows the Excel and import buttons, disables
        /// both parent toolstrips and resets the five totals.
        /// </summary>
        private void ClearGrid()
        {
            try
            {
                // A missing or non-MDIMain parent makes this line or the next throw, so the steps
                // after it are skipped and control goes to the catch.
                MDIMain p = (MDIMain)MdiParent;
                p.toolStrip.Enabled = false;
                p.toolStrip1.Enabled = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                Dgv1.Rows.Clear();
                Dgv1.Columns.Clear();

                SIPLtxtAmountTotal1.Text = "0";
                SIPLtxtAmountTotal2.Text = "0";
                SIPLtxtAmountTotal3.Text = "0";
                SIPLtxtAmountTotal4.Text = "0";
                SIPLtxtAmountTotal5.Text = "0";
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "ClearGrid", "frmEreturnAnnx.cs");
            }
        }
    }
}
