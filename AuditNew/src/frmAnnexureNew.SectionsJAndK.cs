/*
 * Switches a shared entry panel between annexure sections J2, J3, J5, J6 and K1. Each J handler
 * first calls ClearGrid1 to reset the grid and totals. It then sets which amount boxes and buttons
 * are visible, relabels the captions and stores the section code in m_EntryType and
 * i_ButtonSelection. The same code string goes to GenerateGrid1 and then SetDataIntoGrid before
 * the panel is moved to (308, 120). ClearGrid1 disables both tool strips of the MDI parent,
 * empties Dgv2 and sets the eight amount boxes to "0". Every method here reports errors through
 * Fun.RaiseError with its own name and the form name.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexureNew : System.Windows.Forms.Form, Itest
    {

        #region All Button Events

        /// <summary>
        /// Section J2 handler: shows all eight amount boxes and both buttons, and leaves txtAmount7
        /// read-only. GenerateGrid1 is called before SetDataIntoGrid with the same "J-J2" code, the
        /// order every handler here keeps.
        /// </summary>
        private void _cmd_18_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                // Runs first so the amount boxes already read 0 and Dgv2 is empty before the new
                // section's layout and data are applied.
                this.ClearGrid1();
                this.txtAmount1.Visible = true;
                this.txtAmount2.Visible = true;
                this.txtAmount3.Visible = true;
                this.txtAmount4.Visible = true;
                this.txtAmount5.Visible = true;
                this.txtAmount6.Visible = true;
                this.txtAmount7.Visible = true;
                this.txtAmount8.Visible = true;
                this.button4.Visible = true;
                this.button5.Visible = true;
                this.txtAmount7.Read_only = true;
                this.lblTotal.Visible = true;
                // Set explicitly because the J5 and J6 handlers shrink lblTotal2 to 50. The long
                // J2 caption needs the wider label again.
                lblTotal2.Width = 461;
                this.lblTotal1.Text = "Local Purchases from Non Tin holders";
                this.lblTotal2.Text = "Gross Local Purchase where Tax is not paid separately";
                this.label48.Text = "Section 2 : Supplier-wise VAT purchases.";
                m_EntryType = "J2";
                this.i_ButtonSelection = "J-J2";

                this.GenerateGrid1("J-J2");
                this.SetDataIntoGrid("J-J2");
                this.PanelGrid.BringToFront();
                this.PanelGrid.Location = new System.Drawing.Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_18_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Section J3 handler: same visibility and width settings as J2. Only the captions and the
        /// "J3" and "J-J3" codes differ.
        /// </summary>
        private void _cmd_17_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                this.ClearGrid1();
                this.txtAmount1.Visible = true;
                this.txtAmount2.Visible = true;
                this.txtAmount3.Visible = true;
                this.txtAmount4.Visible = true;
                this.txtAmount5.Visible = true;
                this.txtAmount6.Visible = true;
                this.txtAmount7.Visible = true;
                this.txtAmount8.Visible = true;
                this.button4.Visible = true;
                this.button5.Visible = true;
                this.txtAmount7.Read_only = true;

                this.lblTotal.Visible = true;
                lblTotal2.Width = 461;

                this.lblTotal1.Text = "Debit/Credit note in case of Local Sale to Non Tin holders";
                this.lblTotal2.Text = "Gross Local Sales of Debit/Credit notes where Tax is not collected separately";
                this.label48.Text = "Section 3 : Customer wise Debit Note or Credit Note.";
                m_EntryType = "J3";
                this.i_ButtonSelection = "J-J3";

                this.GenerateGrid1("J-J3");
                this.SetDataIntoGrid("J-J3");
                this.PanelGrid.BringToFront();
                this.PanelGrid.Location = new System.Drawing.Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_17_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Section J5 handler: hides the first seven amount boxes and lblTotal, so txtAmount8 is
        /// the only total left. Unlike the other handlers, it brings PanelGrid to the front before
        /// calling SetDataIntoGrid.
        /// </summary>
        private void _cmd_23_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                this.ClearGrid1();
                this.txtAmount1.Visible = false;
                this.txtAmount2.Visible = false;
                this.txtAmount3.Visible = false;
                this.txtAmount4.Visible = false;
                this.txtAmount5.Visible = false;
                this.txtAmount6.Visible = false;
                this.txtAmount7.Visible = false;
                this.txtAmount8.Visible = true;
                this.txtAmount7.Read_only = true;
                this.lblTotal.Visible = false;
                this.button4.Visible = true;
                this.button5.Visible = true;
                // The J2 and J3 handlers never set lblTotal2's location, so this position stays
                // after switching back to them. The width of 50 fits the short "Total : " caption.
                this.lblTotal2.Location = new System.Drawing.Point(630, 65);
                lblTotal2.Width = 50;

                // Empty because lblTotal1 carries no heading in this section.
                this.lblTotal1.Text = "";
                this.lblTotal2.Text = "Total : ";
                this.label48.Text = "Section 5 : Customer-wise Transactions of Direct and Highseas Sales.";
                m_EntryType = "J5";
                this.i_ButtonSelection = "J-J5";

                this.GenerateGrid1("J-J5");
                this.PanelGrid.BringToFront();
                this.SetDataIntoGrid("J-J5");
                this.PanelGrid.Location = new System.Drawing.Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_23_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Section J6 handler: shows only txtAmount7 and txtAmount8. It is the only section where
        /// txtAmount7 is editable.
        /// </summary>
        private void _cmd_24_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                this.ClearGrid1();
                this.txtAmount1.Visible = false;
                this.txtAmount2.Visible = false;
                this.txtAmount3.Visible = false;
                this.txtAmount4.Visible = false;
                this.txtAmount5.Visible = false;
                this.txtAmount6.Visible = false;
                this.txtAmount7.Visible = true;
                this.txtAmount8.Visible = true;
                this.button4.Visible = true;
                this.button5.Visible = true;
                // Every other J handler sets this back to true, so editing txtAmount7 is limited
                // to J6.
                this.txtAmount7.Read_only = false;
                // Moves lblTotal1 to make room for the unregistered-dealer caption. No other
                // handler here moves lblTotal1 back.
                this.lblTotal1.Location = new System.Drawing.Point(210, 42);
                lblTotal2.Width = 50;
                this.lblTotal2.Location = new System.Drawing.Point(620, 69);

                this.lblTotal1.Text = "Purchases from Unregistered Dealer : ";
                this.lblTotal2.Text = "Total : ";
                this.label48.Text = "Section 6 : Supplier-wise Transactions.";
                m_EntryType = "J6";
                this.i_ButtonSelection = "J-J6";

                this.GenerateGrid1("J-J6");
                this.SetDataIntoGrid("J-J6");
                // J6 uses PanelJ rather than PanelGrid, although the grid is still built and
                // filled under the "J-J6" code.
                this.PanelJ.BringToFront();
                this.PanelJ.Location = new System.Drawing.Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_24_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        #endregion

        #region Annexure-K Custom Button Events

        /// <summary>
        /// Annexure-K handler: calls ClearGrid instead of ClearGrid1 and hides the interest and
        /// amount total boxes. It shows the import and Excel buttons. It sets i_ButtonSelection to
        /// "K-K1" but does not set m_EntryType, so that field keeps whatever value a J handler last
        /// stored.
        /// </summary>
        private void _cmd_30_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                this.ClearGrid();

                this.txtAmountTotal.Visible = false;
                this.txtInterestTotal.Visible = false;
                this.txtInterestPaid.Visible = false;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                this.label47.Visible = false;

                this.cmdImport.Visible = true;
                this.CmdExcel.Visible = true;

                CaptionBar1.Text = "Gross Turnover of Sales And Purchases Along with Reoconcilation";
                // The Excel button caption is changed for this section.
                this.CmdExcel.Text = "Blank Annexure-K";

                this.i_ButtonSelection = "K-K1";

                this.GenerateGrid1("K-K1");
                this.SetDataIntoGrid("K-K1");
                this.PanelGrid.BringToFront();
                this.PanelGrid.Location = new System.Drawing.Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_30_Click", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        #endregion
        /// <summary>
        /// Resets the J-section grid. It locks the parent's tool strips, hides lblTotal, removes
        /// every row and column from Dgv2 and puts "0" in all eight amount boxes.
        /// </summary>
        private void ClearGrid1()
        {
            try
            {
                // If the form has no MDI parent, the cast yields null and the next line throws.
                // That exception is caught below, and the grid and boxes are then left uncleared.
                MDIMain ut = (MDIMain)this.MdiParent;
                ut.toolStrip.Enabled = false;
                ut.toolStrip1.Enabled = false;
                this.lblTotal.Visible = false;
                // Rows are cleared before columns, leaving Dgv2 with no structure. The caller's
                // GenerateGrid1 call then rebuilds the grid for the chosen section.
                this.Dgv2.Rows.Clear();
                this.Dgv2.Columns.Clear();

                // Each total starts at "0" rather than empty, so every box holds a numeric string
                // before SetDataIntoGrid runs.
                this.txtAmount1.Text = "0";
                this.txtAmount2.Text = "0";
                this.txtAmount3.Text = "0";
                this.txtAmount4.Text = "0";
                this.txtAmount5.Text = "0";
                this.txtAmount6.Text = "0";
                this.txtAmount7.Text = "0";
                this.txtAmount8.Text = "0";
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "ClearGrid1", "frmAnnexureNew");
            }
            finally
            {
            }
        }

    }
}
