/*
 * Runs the toolbar commands of the annexure form and the buttons that switch it between annexure
 * sections. The toolbar methods act on the audit whose id is held in frmPart1New13.Audit13newid.
 * They report any exception through Fun.RaiseError instead of rethrowing it. Most section buttons
 * call ClearGrid first, set which text boxes and import/export buttons show, and store a section
 * code in i_ButtonSelection. They then pass that code to GenerateGrid1 and SetDataIntoGrid, in
 * that order. The E6 button goes further: it recomputes set-off figures from the section tables
 * rsAnnSection1, rsAnnSection2 and rsAnnSection4, so those tables must already be loaded when it
 * runs.
 */
namespace AuditNew
{
	#region using directives

using System;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;

#endregion

	public partial class frmAnnexureNew13 : System.Windows.Forms.Form, Itest
	{
        /// <summary>
        /// Hands browsing over to the part1new13 form. It sets the global browse flag, shows that
        /// form under the same MDI parent and forwards the BrowseRecord call to it. It then closes
        /// this form, so control ends in part1new13. Any exception goes to Fun.RaiseError.
        /// </summary>
        public void BrowseRecord()
        {
            dynamic ex = null;
            try
            {
                // The flag is set before the forwarded call, so it is already 1 while
                // part1new13.BrowseRecord runs. CloseForm is what sets it back to 0.
                Fun.BrowseFlag = 1;
                AuditNew.MDIMain frmMDIMain = this.MdiParent as AuditNew.MDIMain;
                // Giving part1new13 the same MDI parent before Show makes it open as a child of
                // the same main window rather than as a separate top-level window.
                this.part1new13.MdiParent = this.MdiParent;
                this.part1new13.Show();
                this.part1new13.BrowseRecord();
                // The close comes after part1new13 has been shown and told to browse, so the user
                // lands in that form.
                this.Close();
                // This line is reached only when every step above succeeded. If anything threw,
                // m_Cancel keeps whatever value it had before.
                m_Cancel = false;
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "BrowseRecord", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Removes every stored row of the current audit after two checks: the account must not be
        /// blocked, and the user must answer Yes. On success the audit id is reset to 0, the form
        /// is cleared and DeleteFlag becomes 0. If the user answers No, or an exception occurs,
        /// DeleteFlag is set to 1.
        /// </summary>
        public void DeleteRecord()
        {
            dynamic ex = null;
            // The comparison is exact and case-sensitive. Only a status of exactly "Block" stops
            // the delete and shows the block message instead.
            var statuschk = (AutoProp.Status == "Block");
            if (statuschk)
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    string mess = "Are you sure you want to delete this record. ";
                    if (MessageBox.Show(mess, "RenbeVan's MVAT Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Each call passes a table name, its key column and the same audit id
                        // converted to Int64. The id stays valid for every call because it is
                        // reset only after the last delete. The part, schedule, annexure and
                        // section tables are emptied first. If any call throws, the calls after it
                        // are skipped and the catch sets DeleteFlag to 1.
                        Fun.Delete("part1new13", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("part2new13", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("scheduleIInew13", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("scheduleIIInew13", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("scheduleIVnew13", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("scheduleVInew13", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AuditDetails13new", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("additionalplaces13new", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AuditBank13new", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexurePaymentnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureRAOnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureTDSnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureDnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureGnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureHnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureInew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnESection1new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnESection2new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnESection3new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnESection4new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnESection5new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnESection6new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnESection7new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureFnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("annJDetailsnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("annjsection1new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("annjsection2new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("annjsection3new", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("annjsection4new", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("annjsection5new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("annjsection6new13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureKnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        Fun.Delete("AnnexureSubmnew13", "Auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        // The master Audit13new row is removed last, after all the tables that
                        // carry the same auditid.
                        Fun.Delete("Audit13new", "auditid", Convert.ToInt64(frmPart1New13.Audit13newid));
                        // Setting the id to 0 detaches the form from the deleted audit. The
                        // section buttons that query Audit13new would then look up auditid 0.
                        frmPart1New13.Audit13newid = 0;
                        Fun.Clear(this);
                        Fun.DeleteFlag = 0;
                        MessageBox.Show("Record deleted successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The status text goes to the parent window. The cast uses as, so this
                        // form must be hosted in MDIMain for the TBText assignment to succeed.
                        AuditNew.MDIMain frmMDIMain = this.MdiParent as AuditNew.MDIMain;
                        frmMDIMain.TBText = ("Record deleted successfully.");
                    }
                    else
                    {
                        // DeleteFlag 1 marks that nothing was deleted because the user declined.
                        Fun.DeleteFlag = 1;
                    }
                }
                catch (Exception exc)
                {
                    ex = exc;
                    // The flag is also set to 1 when an exception stops the delete part-way,
                    // before the error is reported.
                    Fun.DeleteFlag = 1;
                    Fun.RaiseError(ex, "DeleteRecord", "frmAnnexureNew13");
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Switches the form into edit mode. It resets the six annexure booleans to false and
        /// enables panel1 and fraMain so their controls accept input. It also sets mbAddFlag false
        /// and mbSaveFlag true, which marks an edit rather than an add.
        /// </summary>
        public void EditRecord()
        {
            dynamic ex = null;
            int value = 0;
            try
            {
                // These flags are cleared on every edit start, so no annexure state carries over
                // from earlier work on the form.
                Annexure_j = false;
                blnAnnexureA = false;
                blnAnnexureB = false;
                blnAnnexureC = false;
                blnAnnexureARAO = false;
                blnAnnexureBRAO = false;
                this.panel1.Enabled = true;
                DataTable rs = new DataTable();
                this.mbAddFlag = false;
                this.mbSaveFlag = true;
                this.fraMain.Enabled = true;
                if (mbSaveFlag)
                {
                    value = 1;
                }
                else
                {
                    value = 0;
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "EditRecord", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        public void DisplayRecord()
        {
            // Blank implementation for the Interface method
        }
        public void FindRecord()
        {
            // Blank implementation for the Interface method
        }
        public void PrintRecord()
        {
            // Blank implementation for the Interface method
        }
        public void RefreshRecord()
        {
            // Blank implementation for the Interface method
        }
        /// <summary>
        /// Sets both the BrowseFlag used by BrowseRecord and the global FindFlag back to 0 before
        /// the form closes.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();
        }
        /// <summary>
        /// Common reset that most grid section buttons run first. It disables both tool strips of
        /// the MDI parent and empties Dgv1 of rows and columns. It also sets the five total boxes
        /// to "0". Nothing in this method enables the tool strips again.
        /// </summary>
        private void ClearGrid
        (
        )
        {
            dynamic ex = null;

            try
            {
                // The parent is cast with as, so the form must be hosted in MDIMain. Otherwise the
                // next line throws and the error is reported through Fun.RaiseError.
                AuditNew.MDIMain frmMDIMain = this.MdiParent as AuditNew.MDIMain;
                frmMDIMain.toolStrip.Enabled = false;
                frmMDIMain.toolStrip1.Enabled = false;
                // Rows are removed before columns, and the columns are removed too. That way the
                // next GenerateGrid1 call starts from an empty grid with no column layout left
                // from the previous section.
                this.Dgv1.Rows.Clear();
                this.Dgv1.Columns.Clear();
                // All five totals restart at the text "0", so a section that does not set a total
                // does not show one left over from the section viewed before.
                this.txtAmountTotal.Text = ("0");
                this.txtInterestPaid.Text = ("0");
                this.txtInterestTotal.Text = ("0");
                this.txtAmt1.Text = ("0");
                this.txtAmt2.Text = ("0");
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "ClearGrid", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section A-A1, VAT returns. It shows the interest boxes and hides the two extra
        /// amount boxes. It sets m_EntryType to "VAT", builds and fills the grid, and makes
        /// PanelGrid visible.
        /// </summary>
        private void _cmd_0_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                m_EntryType = "VAT";
                CaptionBar1.Text = ("Details of Returns filed and tax paid under MVAT Act.");
                // m_EntryType was assigned "VAT" just above, so only the first test matches and
                // the Excel button reads "Blank Annexure-A".
                if (m_EntryType == "VAT")
                    CmdExcel.Text = ("Blank Annexure-A");
                if (m_EntryType == "CST")
                    CmdExcel.Text = ("Blank Annexure-B");
                // The section code is stored in the field before both grid calls. It is passed to
                // GenerateGrid1 and then to SetDataIntoGrid, after ClearGrid has emptied Dgv1.
                i_ButtonSelection = "A-A1";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                // Among the grid buttons, only this one and E-E1 set PanelGrid.Visible to true.
                // The other grid buttons only bring it to the front and move it, leaving Visible
                // as it was.
                PanelGrid.Visible = true;
                PanelGrid.BringToFront();
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_0_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section A-A2, RAO details under the VAT Act. The interest boxes are hidden and
        /// m_EntryType becomes "VATRAO". After the grid is built, PanelJ is brought forward instead
        /// of PanelGrid.
        /// </summary>
        private void _cmd_1_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = false;
                this.txtInterestTotal.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                m_EntryType = "VATRAO";
                CaptionBar1.Text = ("Details of RAO.");
                // Because "VATRAO" was just assigned, the first test matches and the Excel button
                // reads "Blank Annexure-A".
                if (m_EntryType == "VATRAO")
                    CmdExcel.Text = ("Blank Annexure-A");
                if (m_EntryType == "CSTRAO")
                    CmdExcel.Text = ("Blank Annexure-B");
                i_ButtonSelection = "A-A2";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                // This section shows PanelJ, placed at (308, 120), the same point the grid
                // sections use for PanelGrid.
                this.PanelJ.BringToFront();
                this.PanelJ.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_1_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section B-B1, CST returns. It reads the dealer name and CST number of the current
        /// audit from Audit13new. The grid is built only when that row exists, with m_EntryType set
        /// to "CST".
        /// </summary>
        private void _cmd_2_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            string strSQL = null;
            DataTable rsTin = new DataTable();
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                this.CmdExcel.Visible = true;
                cmdImport.Visible = true;
                // The audit id is bound through the @auditid parameter rather than joined into the
                // SQL text.
                strSQL = "select name, tincst from Audit13new where auditid = @auditid";
                // Da and Ds are form-level fields that are replaced on every click and share the
                // Con connection. SqlDataAdapter.Fill opens a closed connection and closes it
                // again afterwards.
                Da = new System.Data.SqlClient.SqlDataAdapter(strSQL, Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", frmPart1New13.Audit13newid);
                Ds = new DataSet();
                Da.Fill(Ds, "rsTin");
                rsTin = Ds.Tables["rsTin"];
                // This section checks only that the audit row exists. B-B2 also requires the
                // tincst value to be non-empty before it builds its grid.
                if (rsTin.Rows.Count > 0)
                {
                    m_EntryType = "CST";
                    CaptionBar1.Text = ("Details of Returns filed and tax paid under CST Act.");
                    // m_EntryType has just become "CST", so the Excel button reads "Blank
                    // Annexure-B". Both tests set the same text.
                    if (m_EntryType == "VAT")
                    {
                        CmdExcel.Text = ("Blank Annexure-B");
                    }
                    if (m_EntryType == "CST")
                    {
                        CmdExcel.Text = ("Blank Annexure-B");
                    }
                    i_ButtonSelection = "B-B1";
                    GenerateGrid1(i_ButtonSelection);
                    SetDataIntoGrid(i_ButtonSelection);
                    PanelGrid.BringToFront();
                    PanelGrid.Location = (new System.Drawing.Point(308, 120));
                }
                else
                {
                    MessageBox.Show("CST no. not available for dealer -" + rsTin.Rows[0]["name"] + "Annexure-B");
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_2_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section B-B2, RAO details under the CST Act. It does the same Audit13new lookup as
        /// B-B1, but builds the grid only when the dealer has a CST number. Otherwise it shows a
        /// message naming the dealer. PanelJ is brought forward in every case that reaches the end
        /// without an exception.
        /// </summary>
        private void _cmd_3_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            string strSQL = null;
            DataTable rsTin = new DataTable();
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                strSQL = "select name, tincst from Audit13new where auditid = @auditid";
                Da = new System.Data.SqlClient.SqlDataAdapter(strSQL, Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", frmPart1New13.Audit13newid);
                Ds = new DataSet();
                Da.Fill(Ds, "rsTin");
                rsTin = Ds.Tables["rsTin"];
                // This test runs before m_EntryType is changed below, so it sees the type left by
                // the previous button. After B-B1 the type is "CST" and the caption becomes "Blank
                // Annexure-B". After A-A1 it is "VAT", and CmdExcel keeps its earlier text.
                if (m_EntryType == "CST")
                    CmdExcel.Text = ("Blank Annexure-B");
                if (rsTin.Rows.Count > 0)
                {
                    // The value goes through ToString, and DBNull gives an empty string. A null
                    // CST number and an empty one therefore both take the message branch.
                    if (rsTin.Rows[0]["tincst"].ToString() != "")
                    {
                        // m_EntryType changes to "CSTRAO" only when a CST number is present.
                        // Without one, it keeps the previous value.
                        m_EntryType = "CSTRAO";
                        CaptionBar1.Text = ("Details of RAO.");
                        i_ButtonSelection = "B-B2";
                        GenerateGrid1(i_ButtonSelection);
                        SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        MessageBox.Show("CST no. not available for dealer -" + rsTin.Rows[0]["name"]);
                    }
                }
                // PanelJ is moved even when no grid was built. That includes the message case and
                // the case where no audit row was found, which shows neither grid nor message.
                this.PanelJ.BringToFront();
                this.PanelJ.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_3_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section C-C1, TDS certificates received. All four extra boxes are hidden and
        /// m_EntryType is left unchanged.
        /// </summary>
        private void _cmd_4_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = false;
                this.txtInterestTotal.Visible = false;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                // The Excel caption is set directly, without the entry-type tests the A and B
                // sections use.
                CmdExcel.Text = ("Blank Annexure-C");
                CaptionBar1.Text = ("Details of TDS Certificate received.");
                i_ButtonSelection = "C-C1";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_4_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section D-D1, TDS certificates issued. This is one of the sections that shows all
        /// four extra boxes: both interest boxes and both amount boxes.
        /// </summary>
        private void _cmd_5_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = true;
                this.txtAmt2.Visible = true;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;

                CaptionBar1.Text = ("Details of Tax at Source (TDS) certificate issued.");
                CmdExcel.Text = ("Blank Annexure-D");
                i_ButtonSelection = "D-D1";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_5_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section G-G1, declarations or certificates received, with the Excel and import
        /// buttons shown.
        /// </summary>
        private void _cmd_6_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                // txtInterestPaid is first set visible and then hidden two lines later. The net
                // result is that only txtInterestTotal shows among the interest boxes.
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtInterestPaid.Visible = false;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                CaptionBar1.Text = ("Details of Declarations or Certificates received");
                CmdExcel.Text = ("Blank Annexure-G");
                i_ButtonSelection = "G-G1";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_6_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section H-H1, Form-H declarations not received. It uses the same box visibility as
        /// G-G1.
        /// </summary>
        private void _cmd_7_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                // As in G-G1, txtInterestPaid ends hidden because the later assignment wins, while
                // txtInterestTotal stays visible.
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtInterestPaid.Visible = false;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                CaptionBar1.Text = ("Details of Declarations or Certificates (in Form-H) not received for local M.S. sale.");
                CmdExcel.Text = ("Blank Annexure-H");
                i_ButtonSelection = "H-H1";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_7_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section I-I1, CST declarations other than Form-H not received. Both interest boxes
        /// and txtAmt1 end visible, and txtAmt2 is hidden.
        /// </summary>
        private void _cmd_8_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtInterestPaid.Visible = true;
                this.txtAmt1.Visible = true;
                this.txtAmt2.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                CaptionBar1.Text = ("Declarations or Certificates not received under CST Act 1956.(Other than Form-H)");
                CmdExcel.Text = ("Blank Annexure-I");
                i_ButtonSelection = "I-I1";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_8_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section E-E1, local tax-paid purchases. In every E section handled here, the Excel
        /// and import buttons are hidden. Like A-A1, this button also sets PanelGrid.Visible to
        /// true.
        /// </summary>
        private void _cmd_10_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = true;
                this.txtAmt2.Visible = true;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = ("Section-1 Total tax paid purchases effected from Local Suppliers including capital assets and total purchase tax paid.");
                i_ButtonSelection = "E-E1";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
                PanelGrid.Visible = true;
                PanelGrid.BringToFront();
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_10_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section E-E2, purchases where set-off is not admissible. It shows the interest
        /// boxes and hides the extra amount boxes.
        /// </summary>
        private void _cmd_11_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = ("Section-2 Details of tax paid purchases on which set-off is not admissible U/R 54.");
                i_ButtonSelection = "E-E2";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_11_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section E-E3, capital asset purchases with full set-off. The layout is the same as
        /// E-E2.
        /// </summary>
        private void _cmd_12_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = ("Section-3 Details of tax paid purchases of capital assets on which full set-off is available.");
                i_ButtonSelection = "E-E3";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_12_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section E-E4, purchases with set-off after reduction. All four extra boxes are
        /// shown, as in E-E1.
        /// </summary>
        private void _cmd_13_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = true;
                this.txtAmt2.Visible = true;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = ("Section-4 Details of tax paid purchases on which set-off is admissible after reduction U/R 53.");
                i_ButtonSelection = "E-E4";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_13_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section E-E5, purchases from registered dealers with full set-off.
        /// </summary>
        private void _cmd_14_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                ClearGrid();
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = ("Section-5 Details of Total Tax paid purchases Effected from Registered Dealers on which Full Set-off is calculated and allowed as per rule 52,52A and 55B");
                // The caption bar is raised to 26 to fit this long caption. No other button in
                // this file sets the height back.
                CaptionBar1.Height = 26;
                i_ButtonSelection = "E-E5";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                this.PanelGrid.BringToFront();
                this.PanelGrid.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_14_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section E-E6, set-off available. After the usual build and fill, it overwrites
        /// column 2 of rows 0 to 2 with sums taken from the loaded section tables. It then derives
        /// row 3 and column 3 from those figures.
        /// </summary>
        private void _cmd_15_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            int k = 0;
            try
            {
                ClearGrid();
                this.txtAmountTotal.Visible = true;
                this.txtInterestPaid.Visible = true;
                this.txtInterestTotal.Visible = true;
                this.txtAmt1.Visible = false;
                this.txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = ("Section-6 Amount of set-off available to Dealer.");
                i_ButtonSelection = "E-E6";
                GenerateGrid1(i_ButtonSelection);
                SetDataIntoGrid(i_ButtonSelection);
                PanelGrid.BringToFront();
                PanelGrid.Location = (new System.Drawing.Point(308, 120));
                // Worked example: TaxAmount rows of 100 and 50 in rsAnnSection1 give 150 in row 0.
                // A TaxAmount of 20 in rsAnnSection2 gives 20 in row 1, and a Reduction of 10 in
                // rsAnnSection4 gives 10 in row 2. Row 3 is then 150 - 20 - 10 = 120.
                if (!(this.Dgv1.Rows.Count < 1))
                {
                    // The cell is zeroed before summing, so any value SetDataIntoGrid put there is
                    // replaced rather than added to.
                    this.Dgv1.Rows[0].Cells[2].Value = 0;
                    if (rsAnnSection1.Rows.Count > 0)
                    {
                        for (k = 0; k < rsAnnSection1.Rows.Count; k++)
                        {
                            // The running total lives in the cell itself. Each pass converts the
                            // cell and the row's TaxAmount to text and through Fun.setValue, then
                            // stores their sum back in the cell.
                            this.Dgv1.Rows[0].Cells[2].Value = (Fun.setValue(Convert.ToString(this.Dgv1.Rows[0].Cells[2].Value)) + Fun.setValue(rsAnnSection1.Rows[k]["TaxAmount"].ToString()));
                        }
                    }
                }
                // Each of rows 0 to 2 is filled only when the grid has that many rows. A missing
                // row is simply skipped.
                if (!(this.Dgv1.Rows.Count < 2))
                {
                    this.Dgv1.Rows[1].Cells[2].Value = 0;
                    if (rsAnnSection2.Rows.Count > 0)
                    {
                        for (k = 0; k < rsAnnSection2.Rows.Count; k++)
                        {
                            this.Dgv1.Rows[1].Cells[2].Value = (Fun.setValue(Convert.ToString(this.Dgv1.Rows[1].Cells[2].Value)) + Fun.setValue(rsAnnSection2.Rows[k]["TaxAmount"].ToString()));
                        }
                    }
                }
                if (!(this.Dgv1.Rows.Count < 3))
                {
                    this.Dgv1.Rows[2].Cells[2].Value = 0;
                    // Row 2 sums the Reduction column of section 4, not TaxAmount as rows 0 and 1
                    // do.
                    if (rsAnnSection4.Rows.Count > 0)
                    {
                        for (k = 0; k < rsAnnSection4.Rows.Count; k++)
                        {
                            this.Dgv1.Rows[2].Cells[2].Value = (Fun.setValue(Convert.ToString(this.Dgv1.Rows[2].Cells[2].Value)) + Fun.setValue(rsAnnSection4.Rows[k]["Reduction"].ToString()));
                        }
                    }
                }
                // From here on there is no row-count check, so the grid must have at least four
                // rows. Otherwise the indexer throws and the catch reports it through
                // Fun.RaiseError.
                this.Dgv1.Rows[3].Cells[2].Value = (Fun.setValue(Convert.ToString(this.Dgv1.Rows[0].Cells[2].Value)) - Fun.setValue(Convert.ToString(this.Dgv1.Rows[1].Cells[2].Value)) - Fun.setValue(Convert.ToString(this.Dgv1.Rows[2].Cells[2].Value)));
                // Column 3 is column 2 minus column 1 for each row. Using the example above, a row
                // 0 column 1 value of 140 gives 150 - 140 = 10. Column 1 values are read with
                // Value.ToString, so they must not be null.
                this.Dgv1.Rows[0].Cells[3].Value = (Fun.setValue(this.Dgv1.Rows[0].Cells[2].Value.ToString()) - Fun.setValue(this.Dgv1.Rows[0].Cells[1].Value.ToString()));
                this.Dgv1.Rows[1].Cells[3].Value = (Fun.setValue(this.Dgv1.Rows[1].Cells[2].Value.ToString()) - Fun.setValue(this.Dgv1.Rows[1].Cells[1].Value.ToString()));
                this.Dgv1.Rows[2].Cells[3].Value = (Fun.setValue(this.Dgv1.Rows[2].Cells[2].Value.ToString()) - Fun.setValue(this.Dgv1.Rows[2].Cells[1].Value.ToString()));
                this.Dgv1.Rows[3].Cells[3].Value = (Fun.setValue(this.Dgv1.Rows[3].Cells[2].Value.ToString()) - Fun.setValue(this.Dgv1.Rows[3].Cells[1].Value.ToString()));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_15_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Shows the E7 reason view. It hides PanelGrid, fills txtRichBox from the first row of
        /// rsAnnSection7 and shows PanelE6 at (308, 120). ClearGrid is not called, so this button
        /// neither clears Dgv1 nor touches the tool strips.
        /// </summary>
        private void _cmd_21_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;

            try
            {
                PanelGrid.Visible = false;
                // The box is cleared first, so it ends empty when rsAnnSection7 has no rows
                // instead of showing earlier text.
                txtRichBox.Text = "";
                if (rsAnnSection7.Rows.Count > 0)
                {
                    // Only the first row's Reason is shown. Any further rows are ignored.
                    this.txtRichBox.Text = rsAnnSection7.Rows[0]["Reason"].ToString();
                }
                // Left and Top are set, and then Location is set to the same point, so PanelE6
                // always ends at (308, 120).
                this.PanelE6.Left = 308;
                this.PanelE6.Top = 120;
                this.PanelE6.Visible = true;
                this.PanelE6.Location = (new System.Drawing.Point(308, 120));
            }
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_21_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens section J-J1, customer-wise VAT sales. It resets through ClearGrid1 rather than
        /// ClearGrid and shows the eight amount boxes with their group and buttons. It sets both
        /// m_EntryType and frmType to "J1" and labels the J1 prepare and import buttons. Then it
        /// builds the grid and shows PanelJ.
        /// </summary>
        private void _cmd_19_Click(System.Object sender, System.EventArgs e)
        {
            dynamic ex = null;
            try
            {
                
                        ClearGrid1();
                        this.txtAmount1.Visible = true;
                        this.txtAmount2.Visible = true;
                        this.txtAmount3.Visible = true;
                        this.txtAmount4.Visible = true;
                        this.txtAmount5.Visible = true;
                        this.txtAmount6.Visible = true;
                        this.txtAmount7.Visible = true;
                        this.txtAmount8.Visible = true;
                        this.button4.Visible = true;
                        this.groupBox5.Visible = true;
                        this.button5.Visible = true;
                        // Among the eight amount boxes shown here, only txtAmount7 is set to
                        // read-only.
                        this.txtAmount7.Read_only = true;
                        this.lblTotal.Visible = true;
                        this.lblTotal2.Width = 498;
                        this.lblTotal1.Text = ("Local sale to Non TIN Holders");
                        this.lblTotal2.Text = ("Gross Local sales where Tax is not collected");
                        this.label48.Text = ("Section 1 : Customer-wise VAT Sales.");
                        // Both fields are given the same "J1" value, so code that checks either
                        // one sees this section.
                        m_EntryType = "J1";
                        frmType = "J1";
                        this.button2.Visible = true;
                        this.button2.Text = ("Prepare J1\nFrom Sales Annexure filed for the year");
                        btnLoadAnnexure.Visible = true;
                        btnLoadAnnexure.Text = ("Import Annexure J1");
                        i_ButtonSelection = "J-J1";
                        GenerateGrid1(i_ButtonSelection);
                        SetDataIntoGrid(i_ButtonSelection);
                        // Top is set to 80 and then overwritten by the Location assignment, so
                        // PanelJ ends at top 120.
                        this.PanelJ.Top = 80;
                        PanelJ.Location = (new System.Drawing.Point(308, 120));
                        this.PanelJ.BringToFront();
                        this.PanelJ.Visible = true;
            }
            
            catch (Exception exc)
            {
                ex = exc;
                Fun.RaiseError(ex, "_cmd_21_Click", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
    }
}
