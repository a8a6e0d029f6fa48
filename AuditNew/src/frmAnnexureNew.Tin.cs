/*
 * Lets the user drag two panels with the left mouse button, and marks each row of a grid as having
 * a valid or an invalid TIN. The drag handlers share one field, PanelMouseDownLocation. A
 * mouse-down on PanelGrid sets it, and each move reads it, so a press must come before a move. The
 * TIN buttons walk every row of Dgv1 or Dgv2 and choose the TIN column from the current
 * i_ButtonSelection. They pass that text to Valid.ValidateTINNo, write the verdict into a result
 * cell and make the ValidateTIN column visible. Exceptions are handed to Fun.RaiseError instead of
 * being thrown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using AuditNew.Interfaces;
using Mvat_Computation;
using System.Globalization;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace AuditNew
{
    /// <summary>
    /// The TIN checks of the grids and the dragging of the panels, as in frmAnnexureNew13.Tin.cs/.TinConsolidation.cs.
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {

        //To drag panel
        private void PanelE6_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a drag with the left button held moves the panel. Without this check, plain
            // mouse movement over the panel would shift it as well.
            if (e.Button == MouseButtons.Left)
            {
                // The pointer's offset from the grab point is added to the panel's position, which
                // keeps the grabbed spot under the cursor. For example, grabbed at (10,5) with the
                // pointer now at (14,9), the panel moves 4 right and 4 down.
                PanelE6.Left += e.X - PanelMouseDownLocation.X;
                PanelE6.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
        private void PanelGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the grab point in panel coordinates. Both move handlers read this single
            // field.
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;
        }
        private void PanelGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same offset arithmetic as for PanelE6, applied to PanelGrid.
                PanelGrid.Left += e.X - PanelMouseDownLocation.X;
                PanelGrid.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }


        private void btnValidTIN_Click(object sender, EventArgs e)
        {
            try
            {
                // If the grid has no rows at all, indexing Rows[0] throws and the catch reports
                // it, so the message below is never shown.
                if (Dgv1.Rows[0].Cells[0].Value != null)
                {
                    for (int i = 0; i < Dgv1.RowCount; i++)
                    {

                        // C-C1 grids hold the TIN in column 2 and take the verdict in column 6.
                        if (i_ButtonSelection == "C-C1")
                        {
                            // A null TIN cell is passed to the validator as an empty string. The
                            // Invalid branch also requires column 0 to hold a value, so a row with
                            // an empty first cell is always written as Valid TIN.
                            if (!(Valid.ValidateTINNo(Convert.ToString(Dgv1.Rows[i].Cells[2].Value != null ? Dgv1.Rows[i].Cells[2].Value : ""))) && Dgv1.Rows[i].Cells[0].Value != null)
                            {
                                Dgv1.Rows[i].Cells[6].Value = "Invalid TIN";
                            }
                            else
                            {
                                Dgv1.Rows[i].Cells[6].Value = "Valid TIN";
                            }
                            Dgv1.Columns["ValidateTIN"].Visible = true;
                        }
                        if (i_ButtonSelection == "D-D1")
                        {
                            // Called once for every row, before that row's check.
                            MakeDataGridCalculation();
                            // D-D1 grids read the TIN from column 1 and write the verdict to
                            // column 9.
                            if (!(Valid.ValidateTINNo(Convert.ToString(Dgv1.Rows[i].Cells[1].Value != null ? Dgv1.Rows[i].Cells[1].Value : ""))) && Dgv1.Rows[i].Cells[0].Value != null)
                            {
                                Dgv1.Rows[i].Cells[9].Value = "Invalid TIN";
                            }
                            else
                            {
                                Dgv1.Rows[i].Cells[9].Value = "Valid TIN";
                            }
                            Dgv1.Columns["ValidateTIN"].Visible = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No records to check.", "RenbeVan's Audit 704", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "button5_Click", "frmAnnexureNew");
            }
        }
        private void btnValidateTINJ_Click(object sender, EventArgs e)
        {
            try
            {
                if (Dgv2.Rows[0].Cells[0] != null)
                {
                    for (int i = 0; i < Dgv2.RowCount; i++)
                    {
                        // All four J selections share one layout: the TIN is in column 0 and the
                        // verdict goes in the ValidateTIN column.
                        if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J4")
                        {
                            Dgv2.Columns["ValidateTIN"].Visible = true;
                            // The TIN cell and the non-null test are the same cell here. So a null
                            // TIN skips the Invalid branch and is written as Valid TIN.
                            if (!(Valid.ValidateTINNo(Convert.ToString(Dgv2.Rows[i].Cells[0].Value != null ? Dgv2.Rows[i].Cells[0].Value : ""))) && Dgv2.Rows[i].Cells[0].Value != null)
                            {
                                Dgv2.Rows[i].Cells["ValidateTIN"].Value = "Invalid TIN";
                            }
                            else
                            {
                                Dgv2.Rows[i].Cells["ValidateTIN"].Value = "Valid TIN";
                            }

                        }
                    }
                }
                else
                {
                    MessageBox.Show("No records to check.", "RenbeVan's Audit 704", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "btnValidateTINJ_Click", "frmAnnexureNew");
            }
        }

        /// <summary>
        /// Static, so these tables are shared by every instance of the form and keep their contents
        /// between instances.
        /// </summary>
        public static DataTable rsAnnSubm = new DataTable();
        public static DataTable rsAnnF = new DataTable();
    }
}
