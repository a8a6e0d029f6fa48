/*
 * Totals the rows of the annexure detail grids and keeps their editing behaviour in step with the
 * selected annexure section. makeDetailCalc branches on i_ButtonSelection. Every section sums
 * fixed column positions into total text boxes. Some sections first derive per-row columns, and
 * some copy totals into dbtxt_ fields and AfterAmount depending on m_EntryType. The grid event
 * handlers add Enter-to-Tab movement, Ctrl+Insert and Ctrl+Delete row shortcuts, a right-click
 * menu, a digits-only key filter attached per section and column while a cell is edited, and
 * suppression of grid data errors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AuditNew;
using Microsoft.VisualBasic;

namespace AuditNew
{
    public partial class frmAnnexure : Form, AuditNew.Interfaces.Itest
    {

    #region Variable/Function Declaration

    #region Calculation Process

        /// <summary>
        /// Recomputes the totals for the current section. Each i_ButtonSelection value matches at
        /// most one block below, so the blocks never combine. Grid columns are addressed by
        /// position, so every index here must match the column layout built for that section.
        /// </summary>
        private void makeDetailCalc()
        {
            // Only the A-A1/B-B1 (VAT, CST), A-A2/B-B2 (CSTRAO, VATRAO) and C-C1 paths assign
            // AfterAmount, so every other section and entry type leaves it at 0.
            AfterAmount = 0;            
            
            // These sections total three grid columns: 8 goes to the amount total, 10 to the
            // interest total and 11 to the interest paid.
            if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                // i is a class field rather than a local, so this loop and the other loops that
                // use it overwrite its value for any other code that reads it.
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    // The running sum is kept as text in the box itself. Each pass parses the box,
                    // adds the cell through Fun.setValue and writes the result back.
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value))).ToString();
                }
                // The entry type decides which dbtxt_ fields receive the totals and how
                // AfterAmount is formed. Any type not listed leaves the dbtxt_ fields untouched.
                if (m_EntryType == "VAT")
                {
                    dbtxt_0.Text = txtAmountTotal.Text;
                    dbtxt_1.Text = txtInterestPaid.Text;
                    // VAT adds all three totals. For example, an amount of 1000, interest of 50
                    // and interest paid of 20 give an AfterAmount of 1070.
                    AfterAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text) + Fun.setValue(txtInterestPaid.Text);
                }
                else if (m_EntryType == "CST")
                {
                    dbtxt_4.Text = txtAmountTotal.Text;
                    dbtxt_5.Text = txtInterestPaid.Text;
                    // CST leaves the interest paid out of AfterAmount. The same 1000, 50 and 20
                    // would give 1050.
                    AfterAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text);
                }
                else if (m_EntryType == "CMP")
                {
                    dbtxt_0.Text = txtAmountTotal.Text;
                    // CMP copies the interest total, not the interest paid, into dbtxt_1 and does
                    // not set AfterAmount.
                    dbtxt_1.Text = txtInterestTotal.Text;
                }
                else if (m_EntryType == "WC")
                {
                    dbtxt_0.Text = txtAmountTotal.Text;
                    dbtxt_1.Text = txtInterestPaid.Text;
                }
                else if (m_EntryType == "EC")
                {
                    // EC passes the totals through Fun.setValue and ToString again instead of
                    // copying the box text as it is.
                    dbtxt_0.Text = Fun.setValue(txtAmountTotal.Text).ToString();
                    dbtxt_1.Text = Fun.setValue(txtInterestPaid.Text).ToString();
                }
            }

            // These sections have a single amount column at index 1. Only the CSTRAO and VATRAO
            // entry types pass its total on.
            if (i_ButtonSelection == "A-A2" || i_ButtonSelection=="B-B2")
            {
                txtAmountTotal.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                }
                if (m_EntryType == "CSTRAO")
                {
                    dbtxt_7.Text = txtAmountTotal.Text;
                    AfterAmount = Fun.setValue(txtAmountTotal.Text);
                }
                else if (m_EntryType == "VATRAO")
                {
                    dbtxt_3.Text = txtAmountTotal.Text;
                    AfterAmount = Fun.setValue(txtAmountTotal.Text);
                }
            }

            // C-C1 first fills the employer details of the current row from the database, then
            // totals column 4.
            if (i_ButtonSelection == "C-C1")
            {
                AfterAmount = 0;
                System.Data.DataTable dt = new System.Data.DataTable();
                // The lookup reads Dgv1.CurrentRow, so a current row must exist whenever this
                // section is recalculated.
                if (Convert.ToString(Dgv1.CurrentRow.Cells[0].Value) != "" || Dgv1.CurrentRow.Cells[1].Value != null)
                {
                    String nn = System.Convert.ToString(Dgv1.CurrentRow.Cells["EmployerName"].Value);
                    // The employer name is passed as a parameter and is not concatenated into the
                    // SQL text.
                    string Qry = "SELECT TINNo,EmployerMaster.Address FROM EmployerMaster WHERE EmployerName=@EmployerName";
                    // Da and Ds are form fields, so any other code that reads them afterwards sees
                    // this lookup's adapter and result set.
                    Da = new SqlDataAdapter(Qry, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@EmployerName", nn);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rs");
                    dt = Ds.Tables["rs"];
                    // When no employer matches, the Address and TINNo cells keep whatever they
                    // held before.
                    if (dt.Rows.Count > 0)
                    {
                        if (Convert.ToString(dt.Rows[0]["Address"].ToString() != "").Length > 0)
                        {
                            // Only the first matching row is used if several employers share the
                            // same name.
                            Dgv1.CurrentRow.Cells["Address"].Value = dt.Rows[0]["Address"];
                        }
                        else
                        {
                            Dgv1.CurrentRow.Cells["Address"].Value = "";

                        }
                        if (Convert.ToString(dt.Rows[0]["TINNo"].ToString() != "").Length > 0)
                        {
                            Dgv1.CurrentRow.Cells["TINNo"].Value = dt.Rows[0]["TINNo"];
                        }
                        else
                        {
                            Dgv1.CurrentRow.Cells["TINNo"].Value = "";

                        }
                    }
                }

                // This loop uses a local counter j and does not touch the shared field i.
                txtAmountTotal.Text = "0";
                for (int j = 0; j < Dgv1.Rows.Count; j++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[j].Cells[4].Value))).ToString();
                }
                AfterAmount = Fun.setValue(txtAmountTotal.Text);
            }

            // D-D1 sums columns 2 to 6 into five boxes and derives nothing per row. It does not
            // change AfterAmount or the dbtxt_ fields.
            if (i_ButtonSelection == "D-D1")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                    txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                    txtAmt2.Text = (Fun.setValue(txtAmt2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                }
            }

            // E-E1 first rewrites two derived cells in each row and then sums columns 1, 2 and 3.
            // The sums therefore include the values just computed.
            if (i_ButtonSelection == "E-E1")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    // Column 2 becomes column 1 × column 0 / 100, rounded with Math.Round's
                    // default midpoint-to-even rule. For example, 1000 at 12.5 gives 125, and 500
                    // at 12.5 gives 62.5, which rounds to 62.
                    Dgv1.Rows[i].Cells[2].Value = Math.Round(Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) * Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[0].Value)) / 100);
                    // Column 3 is column 1 plus the freshly rounded column 2. For 1000 at 12.5
                    // that is 1125.
                    Dgv1.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value));                    
                    // txtAmt1 and txtAmt2 were reset to 0 above but are not summed in this
                    // section.
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                }
            }

            // E-E2, E-E3 and E-E5 all set column 3 to column 1 + column 2 in every row. They then
            // total columns 1, 2 and 3 into the amount, interest and interest-paid boxes.
            if (i_ButtonSelection == "E-E2")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    // For example, 300 in column 1 and 45 in column 2 make column 3 equal to 345.
                    Dgv1.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value));                    
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                }
            }

            if (i_ButtonSelection == "E-E3")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    Dgv1.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value));
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                }
            }
            // E-E4 derives two columns, but only for rows whose columns 0, 1 and 2 all hold some
            // text. It then sums five columns.
            if (i_ButtonSelection == "E-E4")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    // A row that fails this check keeps its previous columns 3 and 5, and those
                    // old values still flow into the totals below.
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length >= 1 && Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length >= 1 && Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length >= 1)
                    {
                        // With column 1 = 200, column 2 = 50 and column 4 = 30, column 3 becomes
                        // 250 and column 5 becomes 20.
                        Dgv1.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value));
                        Dgv1.Rows[i].Cells[5].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) -  Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value));
                    }
                    // The totals are taken over every row, whether or not the check above passed.
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                    txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                    txtAmt2.Text = (Fun.setValue(txtAmt2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                }
            }
            if (i_ButtonSelection == "E-E5")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    Dgv1.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value));
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                }
            }

            // E-E6 sets column 3 to column 2 minus column 1, but only when columns 0 and 1 hold
            // text. The result is negative when column 1 is larger.
            if (i_ButtonSelection == "E-E6")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    // For example, 400 in column 1 and 650 in column 2 give 250 in column 3.
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length >= 1 && Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length >= 1) Dgv1.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) - Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value));
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                }
            }

            // H-H1 totals columns 4 and 6 only. The amount and interest boxes are reset here,
            // while the other total boxes keep earlier values.
            if (i_ButtonSelection == "H-H1")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                }
            }

            // I-I1 totals columns 5, 6, 8 and 9. Column 7 is not summed, and txtAmt2 is not reset.
            if (i_ButtonSelection == "I-I1")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtAmt1.Text = "0";

                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                    txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[9].Value))).ToString();
                }
            }

            // The J sections work on Dgv2 rather than Dgv1 and write to a separate set of boxes:
            // txtAmount1, txtAmount4 and txtAmount6.
            if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection=="J-J3" || i_ButtonSelection=="J-J4")
            {
                txtAmount1.Text = "0";
                txtAmount4.Text = "0";
                txtAmount6.Text = "0";
                for (i = 0; i < Dgv2.Rows.Count; i++)
                {
                    // Each row's column 3 is rebuilt as column 1 + column 2 before the sums, so
                    // txtAmount6 always equals txtAmount1 + txtAmount4 when the values parse the
                    // same way.
                    Dgv2.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value));
                    txtAmount1.Text = (Fun.setValue(txtAmount1.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[1].Value))).ToString();
                    txtAmount4.Text = (Fun.setValue(txtAmount4.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value))).ToString();
                    txtAmount6.Text = (Fun.setValue(txtAmount6.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value))).ToString();
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Answering No leaves the form exactly as it is. Answering Yes changes only enablement and
        /// visibility; the grid rows are left as they are.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // The cast assumes this form is hosted as an MDI child of MDIMain, whose two tool
            // strips are re-enabled here.
            MDIMain parentFrm = (MDIMain)this.MdiParent;
            parentFrm.toolStrip.Enabled = true;
            parentFrm.toolStrip1.Enabled = true;
            // Scrolling is turned back on, the grid panels PanelGrid, PanelE6 and PanelJ are
            // hidden, and fraMain is re-enabled, returning the form to its main view.
            panel1.AutoScroll = true;
            PanelGrid.Visible = false;
            PanelE6.Visible = false;
            PanelJ.Visible = false;
            fraMain.Enabled = true;
        }

        /// <summary>
        /// Pressing Enter in the grid is replayed as Tab, so the cursor moves to the next cell
        /// instead of the next row. Nothing happens while the grid has no rows.
        /// </summary>
        private void Dgv1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 && Dgv1.Rows.Count > 0)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Ctrl+Insert and Ctrl+Delete reuse the context menu's add-row and delete-row handlers, so
        /// keyboard and menu behave the same.
        /// </summary>
        private void Dgv1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && e.Control == true)
                addNewRowToolStripMenuItem_Click(sender, e);
            else if (e.KeyCode == Keys.Delete && e.Control == true)
                deleteRowToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Control.MousePosition is in screen coordinates, which is what this Show overload
        /// expects. The menu therefore opens at the pointer.
        /// </summary>
        private void Dgv1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(Control.MousePosition);
            }           
        }

        /// <summary>
        /// Because the grid reuses one editing control across cells, the filter is first detached
        /// and then attached only for the columns listed for the current section. This keeps the
        /// handler from stacking up or leaking into text columns.
        /// </summary>
        private void Dgv1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            // The shared editor loses the filter here; numeric columns add it back below.
            if (tb != null) tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
            // For A-A1/B-B1, only columns 8 and 11 are limited to digits. Column 10, which
            // makeDetailCalc also sums, is not filtered.
            if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // Column 1 is the amount column summed for A-A2/B-B2 and one of the inputs to the E-E6
            // difference.
            if (i_ButtonSelection == "A-A2" || i_ButtonSelection == "B-B2" || i_ButtonSelection=="E-E6")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 1)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 1)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // Column 4 is the C-C1 amount that makeDetailCalc totals.
            if (i_ButtonSelection == "C-C1")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 4)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 4)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // Each of the five D-D1 summed columns, 2 to 6, gets the digit filter.
            if (i_ButtonSelection == "D-D1")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // Only column 4 is filtered for H-H1, although column 6 is summed as well.
            if (i_ButtonSelection == "H-H1")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 4)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 4)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // For I-I1, columns 5 and 6 are filtered, while columns 8 and 9 are summed without a
            // filter.
            if (i_ButtonSelection == "I-I1")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // E-E1 filters columns 1 to 5. This includes columns 2 and 3, which makeDetailCalc
            // overwrites with computed values.
            if (i_ButtonSelection == "E-E1")
            {
                if (Dgv1.CurrentCell.ColumnIndex >= 1 && Dgv1.CurrentCell.ColumnIndex <= 5)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex >= 1 && Dgv1.CurrentCell.ColumnIndex <= 5)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // For E-E2, columns 2 and 3 are filtered, and column 3 is one that makeDetailCalc
            // recomputes.
            if (i_ButtonSelection == "E-E2")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // E-E3 and E-E5 filter the two input columns, 1 and 2, whose sum fills column 3.
            if (i_ButtonSelection == "E-E3" || i_ButtonSelection=="E-E5")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 1 || Dgv1.CurrentCell.ColumnIndex == 2)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 1 || Dgv1.CurrentCell.ColumnIndex == 2)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
            // E-E4 filters columns 2, 3 and 5. Column 1, an input to the column 3 sum, is not
            // filtered.
            if (i_ButtonSelection == "E-E4")
            {
                if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 5)
                {
                    tb = e.Control as TextBox;
                    if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 5)
                    {
                        tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tb.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
        }

        /// <summary>
        /// Rejects every keystroke except digits and Backspace. Decimal points, minus signs and
        /// spaces therefore cannot be typed into a filtered cell. char.IsNumber also accepts
        /// numeric characters from other scripts.
        /// </summary>
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the character from reaching the text box. Backspace is allowed
            // so that mistakes can still be erased.
            if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)(Keys.Back)))
            {
                e.Handled = true;
            }             
        }        

        /// <summary>
        /// With this handler in place, the grid does not show its default error dialog when a cell
        /// value cannot be formatted or committed. Setting Cancel tells the grid to cancel the
        /// failed operation instead.
        /// </summary>
        private void Dgv1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
