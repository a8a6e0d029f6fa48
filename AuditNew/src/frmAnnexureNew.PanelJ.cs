/*
 * Handles the Annexure J entry panel and the blank Excel annexure templates on the annexure form.
 * The J grid Dgv2 and the txtAmount boxes feed columnTotal, which writes row totals back into the
 * grid and running totals into txtAmount3, txtAmount5 and txtAmount8. The OK and Cancel buttons
 * close the panel, and OK first hands the entered data to an Ok_J routine that depends on the
 * current i_ButtonSelection. The two Excel buttons map the current selection to a template name
 * and call getDelearName first. That call fills DelearName, filename and Dirpath, which the
 * confirmation prompt and Copy_BlankAnnexure then read.
 */
using AuditNew.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The Annexure J panel (customer/supplier-wise lists), the blank annexure templates and the dealer name
    /// look-up, as in frmAnnexureNew13.PanelJ.cs.
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Asks for confirmation, then leaves the J panel without calling any Ok_J routine.
        /// Answering No returns before any layout or panel state is touched.
        /// </summary>
        private void btnJCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                // Puts the total labels back at their default positions and width, the same values
                // btnJOk_Click restores.
                this.lblTotal1.Location = new Point(6, 0x11);
                this.lblTotal2.Location = new Point(6, 0x2a);
                this.lblTotal2.Width = 0x182;
                // The MDI toolbars are re-enabled here. If the parent is not an MDIMain, the cast
                // throws and the catch below shows the message instead.
                MDIMain parent = (MDIMain)base.MdiParent;
                parent.toolStrip.Enabled = true;
                parent.toolStrip1.Enabled = true;
                this.panel1.AutoScroll = true;
                // Hides every entry panel and re-enables fraMain, so the main annexure frame takes
                // input again.
                this.PanelGrid.Visible = false;
                this.PanelE6.Visible = false;
                this.PanelJ.Visible = false;
                this.fraMain.Enabled = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recalculates after each validated cell through makeDetailCalc. An empty grid skips the
        /// call.
        /// </summary>
        private void Dgv2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.Dgv2.Rows.Count > 0)
                {
                    this.makeDetailCalc();
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "Dgv2_CellValidated", "frmAnnexureNew");
            }
        }

        /// <summary>
        /// Handling this event stops the grid from showing its default data-error dialog when a
        /// typed value cannot be converted to the cell's type.
        /// </summary>
        private void Dgv2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Attaches the tx1_KeyPress key filter only to the editing TextBox of the columns that
        /// hold amounts, and detaches it from every other column. The grid reuses one editing
        /// control across cells, so detaching matters as much as attaching.
        /// </summary>
        private void Dgv2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox control;
                if (((this.i_ButtonSelection == "J-J1") || (this.i_ButtonSelection == "J-J2")) || ((this.i_ButtonSelection == "J-J3") || (this.i_ButtonSelection == "J-J4")))
                {
                    control = e.Control as TextBox;
                    // The inner test can only match column 2, because column 1 never passes this
                    // outer test. For J1–J4 only column 2 gets the filter, and columns 0 and 3
                    // have it removed.
                    if (((this.Dgv2.CurrentCell.ColumnIndex == 0) || (this.Dgv2.CurrentCell.ColumnIndex == 2)) || (this.Dgv2.CurrentCell.ColumnIndex == 3))
                    {
                        if ((this.Dgv2.CurrentCell.ColumnIndex == 1) || (this.Dgv2.CurrentCell.ColumnIndex == 2))
                        {
                            // Any earlier copy is removed first, so the handler is attached only
                            // once.
                            control.KeyPress -= new KeyPressEventHandler(this.tx1_KeyPress);
                            control.KeyPress += new KeyPressEventHandler(this.tx1_KeyPress);
                        }
                        else
                        {
                            // Without this removal, a filter attached while editing column 2 would
                            // stay on the reused TextBox and restrict typing in this column too.
                            control.KeyPress -= new KeyPressEventHandler(this.tx1_KeyPress);
                        }
                    }
                    else
                    {
                        control.KeyPress -= new KeyPressEventHandler(this.tx1_KeyPress);
                    }
                }
                // For J5 and J6, only column 3 gets the key filter. Other columns have it
                // detached here.
                if ((this.i_ButtonSelection == "J-J5") || (this.i_ButtonSelection == "J-J6"))
                {
                    // The type check keeps non-text editors, such as combo boxes, out of the
                    // handler wiring.
                    if (e.Control is TextBox)
                    {
                        control = e.Control as TextBox;
                        if (this.Dgv2.CurrentCell.ColumnIndex == 3)
                        {
                            control.KeyPress -= new KeyPressEventHandler(this.tx1_KeyPress);
                            control.KeyPress += new KeyPressEventHandler(this.tx1_KeyPress);
                        }
                        else
                        {
                            control.KeyPress -= new KeyPressEventHandler(this.tx1_KeyPress);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "Dgv2_EditingControlShowing", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the context-menu actions. Ctrl+Insert adds a row and Ctrl+Delete
        /// deletes one, through the same click handlers the menu uses.
        /// </summary>
        private void Dgv2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Insert) && e.Control)
                {
                    this.addNewRowToolStripMenuItem_Click(sender, e);
                }
                else if ((e.KeyCode == Keys.Delete) && e.Control)
                {
                    this.deleteRowToolStripMenuItem_Click(sender, e);
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "Dgv2_KeyDown", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns Enter into Tab, so the cursor moves to the next cell instead of the next row. It
        /// only does this when the grid has rows.
        /// </summary>
        private void Dgv2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    if (this.Dgv2.Rows.Count > 0)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "Dgv2_KeyPress", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// A right-click opens the row menu at the cursor. Control.MousePosition is in screen
        /// coordinates, which is what Show expects here.
        /// </summary>
        private void Dgv2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.contextMenuStrip1.Show(Control.MousePosition);
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "Dgv2_MouseClick", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps txtAmount6 equal to txtAmount1 plus txtAmount4, then rebuilds all totals.
        /// </summary>
        private void txtAmount1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, txtAmount1 "100" and txtAmount4 "50" give txtAmount6 "150". Each
                // box is parsed through Fun.setValue before adding.
                this.txtAmount6.Text = Convert.ToString((double)(this.Fun.setValue(this.txtAmount1.Text) + this.Fun.setValue(this.txtAmount4.Text)));
                // The three total boxes are cleared before columnTotal runs. For J1–J4 columnTotal
                // also zeroes them itself, and for J5 these zeros are what remain.
                this.txtAmount3.Text = "0";
                this.txtAmount5.Text = "0";
                this.txtAmount8.Text = "0";
                this.columnTotal();
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "txtAmount1_TextChanged", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the value of txtAmount2 into txtAmount7 as a number, so text that Fun.setValue
        /// turns into a number is shown in that normalised form. It then rebuilds the totals.
        /// </summary>
        private void txtAmount2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtAmount7.Text = this.Fun.setValue(this.txtAmount2.Text).ToString();
                this.txtAmount3.Text = "0";
                this.txtAmount5.Text = "0";
                this.txtAmount8.Text = "0";
                this.columnTotal();
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "txtAmount2_TextChanged", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the J totals from the grid and the fixed amount boxes. For J1–J4 it also
        /// recomputes column 4 of every row. J6 only sums column 4 plus txtAmount7, and J5 is not
        /// handled here. Each running total is kept as text and parsed again on every step.
        /// </summary>
        private void columnTotal()
        {
            try
            {
                if (((this.i_ButtonSelection == "J-J1") || (this.i_ButtonSelection == "J-J2")) || ((this.i_ButtonSelection == "J-J3") || (this.i_ButtonSelection == "J-J4")))
                {
                    this.txtAmount3.Text = "0";
                    this.txtAmount5.Text = "0";
                    this.txtAmount8.Text = "0";
                    // The loop counter is the form field i, not a local. Anything else that
                    // changes i while this loop runs changes which rows are visited.
                    this.i = 0;
                    while (this.Dgv2.Rows.Count > this.i)
                    {
                        // Column 4 is derived as column 2 plus column 3. For example, a row with
                        // 10 and 5 gets 15. Its earlier value is overwritten.
                        this.Dgv2.Rows[this.i].Cells[4].Value = this.Fun.setValue(Convert.ToString(this.Dgv2.Rows[this.i].Cells[2].Value)) + this.Fun.setValue(Convert.ToString(this.Dgv2.Rows[this.i].Cells[3].Value));
                        this.txtAmount3.Text = Convert.ToString((double)(this.Fun.setValue(this.txtAmount3.Text) + this.Fun.setValue(Convert.ToString(this.Dgv2.Rows[this.i].Cells[2].Value))));
                        this.txtAmount5.Text = Convert.ToString((double)(this.Fun.setValue(this.txtAmount5.Text) + this.Fun.setValue(Convert.ToString(this.Dgv2.Rows[this.i].Cells[3].Value))));
                        this.txtAmount8.Text = Convert.ToString((double)(this.Fun.setValue(this.txtAmount8.Text) + this.Fun.setValue(Convert.ToString(this.Dgv2.Rows[this.i].Cells[4].Value))));
                        this.i++;
                    }
                    // After the grid, the header amounts are added in: txtAmount1 and txtAmount2
                    // into txtAmount3, and txtAmount4 into txtAmount5. With rows (10,5) and
                    // (20,0), txtAmount1 = 100, txtAmount2 = 30 and txtAmount4 = 50, txtAmount3
                    // becomes 30+100+30 = 160 and txtAmount5 becomes 5+50 = 55.
                    this.txtAmount3.Text = Convert.ToString((double)((this.Fun.setValue(this.txtAmount3.Text) + this.Fun.setValue(this.txtAmount1.Text)) + this.Fun.setValue(this.txtAmount2.Text)));
                    this.txtAmount5.Text = Convert.ToString((double)(this.Fun.setValue(this.txtAmount5.Text) + this.Fun.setValue(this.txtAmount4.Text)));
                    // With txtAmount6 = 150 and txtAmount7 = 30 from the TextChanged handlers,
                    // txtAmount8 is 35+150+30 = 215. Because txtAmount6 is 1+4, txtAmount7 is 2,
                    // and each row's column 4 is 2+3, txtAmount8 equals txtAmount3 plus
                    // txtAmount5.
                    this.txtAmount8.Text = Convert.ToString((double)((this.Fun.setValue(this.txtAmount8.Text) + this.Fun.setValue(this.txtAmount6.Text)) + this.Fun.setValue(this.txtAmount7.Text)));
                }
                // For J6, column 4 is taken as entered and is not derived from columns 2 and 3.
                if (this.i_ButtonSelection == "J-J6")
                {
                    this.txtAmount8.Text = "0";
                    this.i = 0;
                    while (this.Dgv2.Rows.Count > this.i)
                    {
                        this.txtAmount8.Text = Convert.ToString((double)(this.Fun.setValue(this.txtAmount8.Text) + this.Fun.setValue(Convert.ToString(this.Dgv2.Rows[this.i].Cells[4].Value))));
                        this.i++;
                    }
                    // The J6 total is the column-4 sum plus txtAmount7. For example, rows of 40
                    // and 60 with txtAmount7 = 25 give 125.
                    this.txtAmount8.Text = Convert.ToString((double)(this.Fun.setValue(this.txtAmount8.Text) + this.Fun.setValue(this.txtAmount7.Text)));
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "columnTotal", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hands the entered data to Ok_J for J1–J4, or to Ok_J5 or Ok_J6, and then restores the
        /// toolbars and scrolling. The checks are separate ifs, but a selection can match only one
        /// of them.
        /// </summary>
        private void btnJOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (((this.i_ButtonSelection == "J-J1") || (this.i_ButtonSelection == "J-J2")) || ((this.i_ButtonSelection == "J-J3") || (this.i_ButtonSelection == "J-J4")))
                {
                    this.Ok_J();
                }
                if (this.i_ButtonSelection == "J-J5")
                {
                    this.Ok_J5();
                }
                if (this.i_ButtonSelection == "J-J6")
                {
                    this.Ok_J6();
                }
                // Every selection except J6 gets its labels reset to the default layout. J6 keeps
                // whatever positions it had.
                if (this.i_ButtonSelection != "J-J6")
                {
                    this.lblTotal1.Location = new Point(6, 0x11);
                    this.lblTotal2.Location = new Point(6, 0x2a);
                    this.lblTotal2.Width = 0x182;
                }
                // If an Ok_J routine throws, control jumps to the catch and these toolbars stay
                // disabled.
                MDIMain parent = (MDIMain)base.MdiParent;
                parent.toolStrip.Enabled = true;
                parent.toolStrip1.Enabled = true;
                this.panel1.AutoScroll = true;
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "btnJOk_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only J6 recalculates when txtAmount7 changes. For J1–J4, txtAmount2_TextChanged already
        /// calls columnTotal right after it sets txtAmount7.
        /// </summary>
        private void txtAmount7_TextChanged(object sender, EventArgs e)
        {
            if (this.i_ButtonSelection == "J-J6")
            {
                this.columnTotal();
            }
        }

        /// <summary>
        /// Picks a blank template name from the selected annexure and, for A and B, the entry type.
        /// It calls getDelearName first, so the prompt shows the file name and folder for this
        /// audit. The template is copied only when the user presses OK. Combinations not listed
        /// here do nothing.
        /// </summary>
        private void CmdExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // In A1 and B1, VAT entries use the A template and CST entries use the B template.
                // A2 and B2 do the same with the VATRAO and CSTRAO entry types.
                if (this.i_ButtonSelection == "A-A1")
                {
                    if (this.m_EntryType == "VAT")
                    {
                        this.getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-A-New");
                        }
                    }
                    if (this.m_EntryType == "CST")
                    {
                        this.getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-B-New");
                        }
                    }
                }
                if (this.i_ButtonSelection == "A-A2")
                {
                    if (this.m_EntryType == "VATRAO")
                    {
                        this.getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-A-New");
                        }
                    }
                    if (this.m_EntryType == "CSTRAO")
                    {
                        this.getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-B-New");
                        }
                    }
                }
                if (this.i_ButtonSelection == "B-B1")
                {
                    if (this.m_EntryType == "VAT")
                    {
                        this.getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-A-New");
                        }
                    }
                    if (this.m_EntryType == "CST")
                    {
                        this.getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-B-New");
                        }
                    }
                }
                if (this.i_ButtonSelection == "B-B2")
                {
                    if (this.m_EntryType == "VATRAO")
                    {
                        this.getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-A-New");
                        }
                    }
                    if (this.m_EntryType == "CSTRAO")
                    {
                        this.getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
                        if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.Copy_BlankAnnexure("Annexure-B-New");
                        }
                    }
                }
                if (this.i_ButtonSelection == "C-C1")
                {
                    this.getDelearName("Annexure-C-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-C-New");
                    }
                }
                if (this.i_ButtonSelection == "D-D1")
                {
                    this.getDelearName("Annexure-D-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-D-New");
                    }
                }
                if (this.i_ButtonSelection == "G-G1")
                {
                    this.getDelearName("Annexure-G-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-G-New");
                    }
                }
                if (this.i_ButtonSelection == "H-H1")
                {
                    this.getDelearName("Annexure-H-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-H-New");
                    }
                }
                if (this.i_ButtonSelection == "I-I1")
                {
                    this.getDelearName("Annexure-I-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-I-New");
                    }
                }
                if (this.i_ButtonSelection == "K-K1")
                {
                    this.getDelearName("Annexure-K-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-K-New");
                    }
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "CmdExcel_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// This works the same way as the Excel button but for the J annexures. J3 and J4 use
        /// templates named "-New", not "-New", and the output file name follows that.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.i_ButtonSelection == "J-J1")
                {
                    this.getDelearName("Annexure-J1-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-J1-New");
                    }
                }
                if (this.i_ButtonSelection == "J-J2")
                {
                    this.getDelearName("Annexure-J2-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-J2-New");
                    }
                }
                if (this.i_ButtonSelection == "J-J3")
                {
                    this.getDelearName("Annexure-J3-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-J3-New");
                    }
                }
                if (this.i_ButtonSelection == "J-J4")
                {
                    this.getDelearName("Annexure-J4-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-J4-New");
                    }
                }
                if (this.i_ButtonSelection == "J-J5")
                {
                    this.getDelearName("Annexure-J5-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-J5-New");
                    }
                }
                if (this.i_ButtonSelection == "J-J6")
                {
                    this.getDelearName("Annexure-J6-New", frmPart1New.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + this.filename + "' will be saved on deskop in \n AnnexureFiles\"" + this.DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.Copy_BlankAnnexure("Annexure-J6-New");
                    }
                }
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "button4_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the dealer name, period, TIN, customer code and year of the audit Id from
        /// Audit13new into form fields. It then builds filename and Dirpath from the name and
        /// period. FileName is only used as a suffix of the output name and is not opened here.
        /// </summary>
        private void getDelearName(string FileName, long Id)
        {
            try
            {
                string cmdText = "SELECT Name,FromDate,ToDate,Tinvat,Customercode,yearid FROM Audit13new WHERE AuditID = @AuditID";
                DataSet dataSet = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(cmdText, this.Con);
                // The audit id is passed as a SQL parameter, not concatenated into the query text.
                adapter.SelectCommand.Parameters.AddWithValue("@AuditID", Id);
                // Fill opens and closes Con itself when the connection is closed, and puts the
                // rows in a table named "Dt_rs".
                adapter.Fill(dataSet, "Dt_rs");
                DataTable table = dataSet.Tables["Dt_rs"];
                // When no row matches, the fields keep whatever values they already held, and the
                // name and path below are built from those.
                if (table.Rows.Count > 0)
                {
                    this.DelearName = table.Rows[0]["Name"].ToString();
                    this.fromdate = Convert.ToDateTime(table.Rows[0]["FromDate"]);
                    this.Todate = Convert.ToDateTime(table.Rows[0]["ToDate"]);
                    this.tinvat = table.Rows[0]["Tinvat"].ToString();
                    this.Customercode = table.Rows[0]["Customercode"].ToString();
                    this.yearid = table.Rows[0]["yearid"].ToString();
                }
                // Removes * / \ : | ? < > from the dealer name, since Windows does not allow those
                // characters in file and folder names. For example, "ABC*Co/Ltd" becomes
                // "ABCCoLtd".
                string str = "";
                this.frmdate = this.fromdate.ToShortDateString();
                this.tdate = this.Todate.ToShortDateString();
                for (int i = 0; this.DelearName.Length > i; i++)
                {
                    string str2 = this.DelearName.Substring(i, 1);
                    if (((!(((((str2 == "*") || (str2 == "/")) || (str2 == @"\")) || ((str2 == ":") || (str2 == "|"))) || (str2 == "?")) || (str2 == "<"))) && (str2 != ">"))
                    {
                        str = str + str2;
                    }
                }
                this.DelearName = str.ToString();
                // The name is the cleaned dealer name, then "-", the start date, "-", the end
                // date, then the template name and ".xls". Only "/" is removed from the culture's
                // short date format, and there is no separator before the template name, for
                // example "ABCCoLtd-<from>-<to>Annexure-J1-New.xls".
                this.filename = this.DelearName + "-" + this.frmdate.Replace("/", "") + "-" + this.tdate.Replace("/", "") + FileName + ".xls";
                // The folder is Desktop\AnnexureFiles\<name>-<from>-<to>\Form704, using the same
                // cleaned name and dates as filename.
                this.Dirpath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\AnnexureFiles\" + this.DelearName + "-" + this.frmdate.Replace("/", "") + "-" + this.tdate.Replace("/", "") + @"\Form704";
            }
            catch (Exception exception)
            {
                this.Fun.RaiseError(exception, "getDelearName", "frmAnnexureNew");
            }
            finally
            {
            }
        }
    }
}
