/*
 * Drives the form's toolbar actions and the buttons that switch between annexure sections for the
 * audit whose id is held in frmPart1New.Audit13newid. The toolbar methods work through the MDI
 * parent and the shared Fun flags: browsing hands control to the part1new13 form, deleting passes
 * the audit id to Fun.Delete for a long list of tables, and editing unlocks the entry panels. Most
 * section handlers follow one sequence: clear the grid, choose which total boxes and Excel/import
 * buttons show, store the section key in i_ButtonSelection, build and fill Dgv1 for that key, then
 * bring the matching panel forward. The Annexure B handlers first look the dealer up in
 * audit13new, and the E-6 handler derives its figures from tables loaded for earlier sections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexureNew : Form, Itest
    {
        
        #region Browse Record
        /// <summary>
        /// Hands browsing over to the part1new13 form. It shows that form as a child of the same
        /// MDI parent, asks it to browse, and then closes this form.
        /// </summary>
        public void BrowseRecord()
        {
            // The flag is set before the try block, so it stays at 1 even when the handover below
            // throws.
            Fun.BrowseFlag=1;
            try
            {
                MDIMain mdiTest = (MDIMain)MdiParent;
                // The other form must share this form's MDI parent before Show, so it opens inside
                // the same main window.
                part1new13.MdiParent = MdiParent;
                part1new13.Show();
                part1new13.BrowseRecord();
                // This form closes only after part1new13 has been shown and asked to browse. If
                // either of those steps throws, this form stays open.
                Close();
                // m_Cancel is cleared only after Close returns without an exception.
                m_Cancel = false;
            }
            catch (Exception ex)
            {
                // Errors are reported through Fun.RaiseError with the method and form names.
                // BrowseFlag keeps the value 1 set above.
                Fun.RaiseError(ex, "BrowseRecord", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        #endregion

        #region Delete Record
        /// <summary>
        /// Deletes every stored part of the current audit after the user confirms. On success it
        /// resets the shared id and the form. DeleteFlag ends at 0 when the delete went through and
        /// at 1 when the user declined or a call threw.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {
                string StrMsg;
                StrMsg = "Are you sure you want to delete this record. ";
                // Every step below runs only when the user answers Yes. Answering No skips to the
                // else branch, which sets DeleteFlag to 1.
                if (MessageBox.Show(StrMsg, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each call passes a table name, a key column name and the shared audit id,
                    // converted to Int64 each time. The calls run one after another. If one
                    // throws, the later calls, including the audit13new call, do not run, and the
                    // catch sets DeleteFlag to 1.
                    Fun.Delete("part1new13", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("part2new", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("scheduleIInew", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("scheduleIIInew", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("scheduleIVnew", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("scheduleVInew", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));

                    // Tables for audit details, places and banks use the same lowercase "auditid"
                    // key column name as the part and schedule tables above.
                    Fun.Delete("AuditDetails09new", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("additionalplaces13new", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AuditBank13new", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));

                    // From here on, the annexure tables are passed the key column name "Auditid",
                    // written as it stands.
                    Fun.Delete("AnnexurePaymentnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureRAOnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureTDSnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureDnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureGnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureHnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureInew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    // Annexure E is stored as seven section tables, one for each E section button
                    // handled further down.
                    Fun.Delete("AnnESection1new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnESection2new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnESection3new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnESection4new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnESection5new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnESection6new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnESection7new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureFnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));

                    // The Annexure J detail table and its six section tables, then the K and
                    // submission tables.
                    Fun.Delete("annJDetailsnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("annjsection1new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("annjsection2new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("annjsection3new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("annjsection4new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("annjsection5new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("annjsection6new", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureKnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    Fun.Delete("AnnexureSubmnew", "Auditid", Convert.ToInt64(frmPart1New.Audit13newid));

                    // The audit13new table is passed last, after every table that stores rows for
                    // the same audit id.
                    Fun.Delete("audit13new", "auditid", Convert.ToInt64(frmPart1New.Audit13newid));
                    // The shared id is set to 0 so that no later action on this form or on
                    // frmPart1New still targets the deleted audit.
                    frmPart1New.Audit13newid = 0;
                    // The form's controls are reset and the caption bar is refreshed only after
                    // all the delete calls have returned.
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    setCaptionBar();
                    MessageBox.Show("Record deleted successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else Fun.DeleteFlag = 1;
            }
            catch (Exception ex)
            {
                // A failure during any delete call leaves DeleteFlag at 1, the same value used
                // when the user declines.
                Fun.DeleteFlag = 1;
                Fun.RaiseError(ex, "DeleteRecord", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        #endregion

        #region Edit Record
        /// <summary>
        /// Puts the form into edit mode. It clears the five annexure flags, enables the entry
        /// panels and switches from add mode to save mode. No database access happens here.
        /// </summary>
        public void EditRecord()
        {
            try
            {
                    // The flags for annexures A, B, C and the two RAO variants are cleared, so
                    // edit mode starts with all of them false.
                    blnAnnexureA = false;
                    blnAnnexureB = false;
                    blnAnnexureC = false;
                    blnAnnexureARAO = false;
                    blnAnnexureBRAO = false;
                    // panel1 and fraMain are enabled so their controls accept input again.
                    panel1.Enabled = true;
                    DataTable rs1_Old = new DataTable();
                    // mbAddFlag false together with mbSaveFlag true marks the record as an
                    // existing one being edited, not a new one being added.
                    mbAddFlag = false;
                    mbSaveFlag = true;
                    fraMain.Enabled = true;
                    bool b = mbSaveFlag ? true : false;
                }
            
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "EditRecord", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        #endregion

        #region Display Record
        public void DisplayRecord() { }
        #endregion

        #region FindRecord
        public void FindRecord()
        {

        }
        #endregion

        #region Print Record
        public void PrintRecord() { }
        #endregion

        #region Refresh Record
        public void RefreshRecord() { }
        #endregion

        #region CloseForm
        /// <summary>
        /// Resets the shared browse and find flags to 0 and then closes the form, so these modes do
        /// not carry over once the form is gone.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;

            Close();
        }
        #endregion


        /// <summary>
        /// Resets the shared grid before a section is loaded. It disables both MDI tool strips,
        /// removes every row and column from Dgv1, and sets the five total boxes to "0".
        /// </summary>
        private void ClearGrid()
        {
            try
            {
                // The cast requires the MDI parent to be an MDIMain. If it is not, the exception
                // goes to the catch, and the grid and totals are left as they were.
                MDIMain mdiTest = (MDIMain)MdiParent;

                // Both tool strips of the main window are disabled while a section grid is being
                // worked on.
                mdiTest.toolStrip.Enabled = false;
                mdiTest.toolStrip1.Enabled = false;

                // Rows are cleared before columns. Because columns are removed too, Dgv1 has no
                // columns until GenerateGrid1 runs again.
                Dgv1.Rows.Clear();
                Dgv1.Columns.Clear();
                // All five total boxes are reset to "0", including the ones a section handler
                // later hides.
                txtAmountTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtInterestTotal.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "ClearGrid", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure A
        private void _cmd_0_Click(System.Object sender, EventArgs e)
        {

            // Annexure A (VAT returns). The section key "A-A1" is stored in i_ButtonSelection and
            // also passed to GenerateGrid1 and SetDataIntoGrid, so all three stay in step.
            try
            {
                ClearGrid();
                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                // m_EntryType is assigned just before it is tested, so only the "VAT" test matches
                // and CmdExcel reads "Blank Annexure-A".
                m_EntryType = "VAT";
                CaptionBar1.Text = "Details of Returns filed and tax paid under MVAT Act.";
                if (m_EntryType == "VAT") CmdExcel.Text = "Blank Annexure-A";
                if (m_EntryType == "CST") CmdExcel.Text = "Blank Annexure-B";
                i_ButtonSelection = "A-A1";
                // GenerateGrid1 runs before SetDataIntoGrid, since ClearGrid left Dgv1 without
                // columns.
                GenerateGrid1("A-A1");
                SetDataIntoGrid("A-A1");
                // PanelGrid is raised and placed at (308, 120), the position most grid sections
                // use.
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_0_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure A
        private void _cmd_1_Click(object sender, System.EventArgs e)
        {
            // Annexure A RAO view. The interest boxes are hidden, the entry type becomes "VATRAO",
            // and the key is "A-A2".
            try
            {
                ClearGrid();
                txtInterestPaid.Visible = false;
                txtInterestTotal.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                m_EntryType = "VATRAO";
                CaptionBar1.Text = "Details of RAO.";
                // With m_EntryType just set to "VATRAO", only the first test matches and CmdExcel
                // reads "Blank Annexure-A".
                if (m_EntryType == "VATRAO") CmdExcel.Text = "Blank Annexure-A";
                if (m_EntryType == "CSTRAO") CmdExcel.Text = "Blank Annexure-B";
                i_ButtonSelection = "A-A2";
                GenerateGrid1("A-A2");
                SetDataIntoGrid("A-A2");
                // This section raises PanelJ at (72, 61) rather than PanelGrid.
                PanelJ.BringToFront();
                PanelJ.Location = new Point(72, 61);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_1_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure B
        private void _cmd_2_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure B (CST returns). It first queries audit13new for the current audit id and
            // builds the CST grid only when a matching row is found.
            try
            {
                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                string str;
                DataTable rsTin = new DataTable();
                str = "select name, tincst from audit13new where auditid = @auditid";
                // The query uses a parameter for the audit id. The form-level Da and Ds fields are
                // replaced here, so they hold this lookup once the handler has run.
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", frmPart1New.Audit13newid);
                Ds = new DataSet();
                Da.Fill(Ds, "rsTin");
                rsTin = Ds.Tables["rsTin"];
                // This handler checks only that a row exists. It does not look at the tincst value
                // before setting the CST entry type.
                if (rsTin.Rows.Count > 0)
                {
                    m_EntryType = "CST";
                    CaptionBar1.Text = "Details of Returns filed and tax paid under CST Act.";
                    // Both branches set the same text, so CmdExcel reads "Blank Annexure-B"
                    // whichever entry type is in effect.
                    if (m_EntryType == "VAT")
                    {
                        CmdExcel.Text = "Blank Annexure-B";
                    }
                    if (m_EntryType == "CST")
                    {
                        CmdExcel.Text = "Blank Annexure-B";
                    }
                    // The grid, the data and i_ButtonSelection all use the key "B-B1".
                    i_ButtonSelection = "B-B1";
                    GenerateGrid1("B-B1");
                    SetDataIntoGrid("B-B1");
                    PanelGrid.BringToFront();
                    PanelGrid.Location = new Point(308, 120);
                }
                else
                {
                    MessageBox.Show("CST no. not available for dealer -" + rsTin.Rows[0]["name"] + "Annexure-B");
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_2_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure B
        private void _cmd_3_Click(object sender, System.EventArgs e)
        {
            // Annexure B RAO view. It runs the same audit13new lookup as the Annexure B handler,
            // but it also requires the dealer's tincst value to be non-empty.
            try
            {
                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                string str;
                DataTable rsTin = new DataTable();
                str = "select name, tincst from audit13new where auditid = @auditid";
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", frmPart1New.Audit13newid);
                Ds = new DataSet();
                // The result is filled into a fresh form-level DataSet under the name "rsTin" and
                // read back from there.
                Da.Fill(Ds, "rsTin");
                rsTin = Ds.Tables["rsTin"];
                if (rsTin.Rows.Count > 0)
                {
                    // DBNull.ToString() gives an empty string, so a null tincst column fails this
                    // test in the same way as an empty one.
                    if (rsTin.Rows[0]["tincst"].ToString() != "")
                    {
                        // Only in this branch do the entry type, the caption and the "B-B2" grid
                        // change. Otherwise the grid stays cleared by ClearGrid.
                        m_EntryType = "CSTRAO";
                        CaptionBar1.Text = "Details of RAO.";
                        i_ButtonSelection = "B-B2";
                        GenerateGrid1("B-B2");
                        SetDataIntoGrid("B-B2");
                    }
                    else
                    {
                        MessageBox.Show("CST no. not available for dealer -" + rsTin.Rows[0]["name"]);
                    }
                }
                // PanelJ is raised and moved whether or not the grid was built, so a missing CST
                // number still shows the empty panel.
                PanelJ.BringToFront();
                PanelJ.Location = new Point(72, 61);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_3_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure C
        private void _cmd_4_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure C (TDS certificates received). The interest and extra amount boxes are
            // hidden, and the Excel and import buttons are shown.
            try
            {

                ClearGrid();

                txtInterestPaid.Visible = false;
                txtInterestTotal.Visible = false;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                CmdExcel.Text = "Blank Annexure-C";
                CaptionBar1.Text = "Details of TDS Certificate received.";
                // The key "C-C1" selects this section's grid layout and data.
                i_ButtonSelection = "C-C1";
                GenerateGrid1("C-C1");
                SetDataIntoGrid("C-C1");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_4_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure D
        private void _cmd_5_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure D (TDS certificates issued). This section shows all four total boxes:
            // interest paid, interest total, Amt1 and Amt2.
            try
            {
                ClearGrid();


                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = true;
                txtAmt2.Visible = true;
                CmdExcel.Visible = true;
                cmdImport.Visible = true;
                CaptionBar1.Text = "Details of Tax at Source (TDS) certificate issued.";
                CmdExcel.Text = "Blank Annexure-D";
                // The key "D-D1" is used for the grid and its data.
                i_ButtonSelection = "D-D1";
                GenerateGrid1("D-D1");
                SetDataIntoGrid("D-D1");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_5_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure G
        private void _cmd_6_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure G. txtInterestPaid is made visible and then hidden again, so the final
            // state shows only txtInterestTotal of the two.
            try
            {
                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtInterestPaid.Visible = false;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                CaptionBar1.Text = "Details of Declarations or Certificates received";
                CmdExcel.Text = "Blank Annexure-G";
                // The key "G-G1" drives the grid build and the data load.
                i_ButtonSelection = "G-G1";
                GenerateGrid1("G-G1");
                SetDataIntoGrid("G-G1");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_6_Click", "frmAnnexureNew");
            }
            finally
            {

            }

        }
        //Annexure H
        private void _cmd_7_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure H. It ends with the same visibility as Annexure G: only txtInterestTotal of
            // the interest boxes is visible, and Amt1 and Amt2 are hidden.
            try
            {
                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtInterestPaid.Visible = false;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                CaptionBar1.Text = "Details of Declarations or Certificates (in Form-H) not received for local M.S. sale.";
                CmdExcel.Text = "Blank Annexure-H";
                // The key "H-H1" selects this section's grid.
                i_ButtonSelection = "H-H1";
                GenerateGrid1("H-H1");
                SetDataIntoGrid("H-H1");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_7_Click", "frmAnnexureNew");
            }
            finally
            {

            }

        }
        //Annexure I
        private void _cmd_8_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure I. Both interest boxes and txtAmt1 are shown, and txtAmt2 is hidden.
            try
            {
                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;

                txtInterestPaid.Visible = true;
                txtAmt1.Visible = true;
                txtAmt2.Visible = false;
                cmdImport.Visible = true;
                CmdExcel.Visible = true;
                CaptionBar1.Text = "Declarations or Certificates not received under CST Act 1956.(Other than Form-H)";
                CmdExcel.Text = "Blank Annexure-I";
                // The key "I-I1" selects this section's grid.
                i_ButtonSelection = "I-I1";
                GenerateGrid1("I-I1");
                SetDataIntoGrid("I-I1");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_8_Click", "frmAnnexureNew");
            }
            finally
            {

            }

        }
        //Annexure E - 1
        private void _cmd_10_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure E section 1. The E section handlers hide the Excel and import buttons, so
            // this data is entered in the grid only.
            try
            {

                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                // Sections E-1 and E-4 are the only E sections that also show txtAmt1 and txtAmt2.
                txtAmt1.Visible = true;
                txtAmt2.Visible = true;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = "Section-1 Total tax paid purchases effected from the Local Supplier.";
                // The key "E-E1" selects this section's grid.
                i_ButtonSelection = "E-E1";
                GenerateGrid1("E-E1");
                SetDataIntoGrid("E-E1");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_10_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure E - 2
        private void _cmd_11_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure E section 2. The interest boxes are shown, while Amt1/Amt2 and the
            // Excel/import buttons are hidden.
            try
            {

                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = "Section-2 Total tax paid purchases effected from the Local Supplier.";
                // The key "E-E2" selects this section's grid.
                i_ButtonSelection = "E-E2";
                GenerateGrid1("E-E2");
                SetDataIntoGrid("E-E2");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_11_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure E - 3
        private void _cmd_12_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure E section 3. It uses the same visibility as section 2.
            try
            {
                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = "Section-3 Total tax paid purchases effected from the Local Supplier.";
                // The key "E-E3" selects this section's grid.
                i_ButtonSelection = "E-E3";
                GenerateGrid1("E-E3");
                SetDataIntoGrid("E-E3");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_12_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure E - 4
        private void _cmd_13_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure E section 4. Like section 1, it shows both extra amount boxes and hides
            // Excel/import.
            try
            {
                ClearGrid();


                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = true;
                txtAmt2.Visible = true;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = "Section-4 Total tax paid purchases effected from the Local Supplier.";
                // The key "E-E4" selects this section's grid.
                i_ButtonSelection = "E-E4";
                GenerateGrid1("E-E4");
                SetDataIntoGrid("E-E4");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_13_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure E - 5
        private void _cmd_14_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure E section 5. It uses the same visibility as sections 2 and 3.
            try
            {
                ClearGrid();

                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = "Section-5 Total tax paid purchases effected from the Local Supplier.";
                // The key "E-E5" selects this section's grid.
                i_ButtonSelection = "E-E5";
                GenerateGrid1("E-E5");
                SetDataIntoGrid("E-E5");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_14_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure E - 6
        private void _cmd_15_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure E section 6 (set-off). After loading the grid, it overwrites column 2 of
            // the first three rows with totals from the section tables and then derives row 3 and
            // column 3. For example, if section 1 has TaxAmount 100 and 50, section 2 has 30, and
            // section 4 has Reduction 20, column 2 becomes 150, 30, 20 and 150-30-20 = 100.
            try
            {
                ClearGrid();

                // Only this handler sets txtAmountTotal visible again.
                txtAmountTotal.Visible = true;
                txtInterestPaid.Visible = true;
                txtInterestTotal.Visible = true;
                txtAmt1.Visible = false;
                txtAmt2.Visible = false;
                CmdExcel.Visible = false;
                cmdImport.Visible = false;
                CaptionBar1.Text = "Section-6 Amount of S/off available to dealer.";
                i_ButtonSelection = "E-E6";
                GenerateGrid1("E-E6");
                SetDataIntoGrid("E-E6");
                PanelGrid.BringToFront();
                PanelGrid.Location = new Point(308, 120);
                if (Dgv1.Rows.Count >= 1)
                {
                    // Row 0 is reset to 0 before the emptiness check, so with no section-1 rows it
                    // shows 0 rather than the loaded value.
                    Dgv1.Rows[0].Cells[2].Value = 0;
                    if (rsAnnSection1.Rows.Count > 0)
                    {
                        for (int i = 0; i < rsAnnSection1.Rows.Count; i++)
                        {
                            // A running sum: each pass adds one TaxAmount to the cell's current
                            // value through Fun.setValue. The results are combined with + and -,
                            // so Fun.setValue yields numbers.
                            Dgv1.Rows[0].Cells[2].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[0].Cells[2].Value)) + Fun.setValue(rsAnnSection1.Rows[i]["TaxAmount"].ToString());
                        }

                    }
                }
                if (Dgv1.Rows.Count >= 2)
                {
                    // Rows 1 and 2 are reset and summed only when their source tables have rows.
                    // With an empty table, the value SetDataIntoGrid put there stays.
                    if (rsAnnSection2.Rows.Count > 0)
                    {
                        Dgv1.Rows[1].Cells[2].Value = 0;
                        for (int i = 0; i < rsAnnSection2.Rows.Count; i++)
                        {
                            Dgv1.Rows[1].Cells[2].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[1].Cells[2].Value)) + Fun.setValue(rsAnnSection2.Rows[i]["TaxAmount"].ToString());
                        }
                    }
                }
                if (Dgv1.Rows.Count >= 3)
                {
                    if (rsAnnSection4.Rows.Count > 0)
                    {
                        Dgv1.Rows[2].Cells[2].Value = 0;
                        for (int i = 0; i < rsAnnSection4.Rows.Count; i++)
                        {
                            // Row 2 sums the Reduction column of the section-4 table, not
                            // TaxAmount.
                            Dgv1.Rows[2].Cells[2].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[2].Cells[2].Value)) + Fun.setValue(rsAnnSection4.Rows[i]["Reduction"].ToString());
                        }
                    }
                }
                // Row 3 is row 0 minus rows 1 and 2. This line needs at least four grid rows. With
                // fewer, the indexing throws, the catch reports it, and column 3 is not filled.
                Dgv1.Rows[3].Cells[2].Value = Fun.setValue(Convert.ToString(Dgv1.Rows[0].Cells[2].Value)) - Fun.setValue(Convert.ToString(Dgv1.Rows[1].Cells[2].Value)) - Fun.setValue(Convert.ToString(Dgv1.Rows[2].Cells[2].Value));
                // Column 3 of each row is column 2 minus column 1. For example, 150 in column 2
                // and 120 in column 1 give 30.
                Dgv1.Rows[0].Cells[3].Value = Fun.setValue(Dgv1.Rows[0].Cells[2].Value.ToString()) - Fun.setValue(Dgv1.Rows[0].Cells[1].Value.ToString());
                Dgv1.Rows[1].Cells[3].Value = Fun.setValue(Dgv1.Rows[1].Cells[2].Value.ToString()) - Fun.setValue(Dgv1.Rows[1].Cells[1].Value.ToString());
                Dgv1.Rows[2].Cells[3].Value = Fun.setValue(Dgv1.Rows[2].Cells[2].Value.ToString()) - Fun.setValue(Dgv1.Rows[2].Cells[1].Value.ToString());
                Dgv1.Rows[3].Cells[3].Value = Fun.setValue(Dgv1.Rows[3].Cells[2].Value.ToString()) - Fun.setValue(Dgv1.Rows[3].Cells[1].Value.ToString());
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_15_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure E - 6  Submission
        private void _cmd_21_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure E section 6 submission. It hides the grid and shows PanelE6 with the stored
            // reason text instead of building a grid.
            try
            {

                PanelGrid.Visible = false;
                // The text box is cleared first, so it stays empty when rsAnnSection7 has no rows.
                // Only the first row's Reason is used.
                txtRichBox.Text = "";
                if (rsAnnSection7.Rows.Count > 0)
                {
                    txtRichBox.Text = rsAnnSection7.Rows[0]["Reason"].ToString();
                }
                // PanelE6 ends at (308, 120), the same place the grid panel uses, and is then made
                // visible.
                PanelE6.Left = 308;
                PanelE6.Top = 120;
                PanelE6.BringToFront();
                PanelE6.Location = new Point(308, 120);
                PanelE6.Visible = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_21_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }
        //Annexure J1
        private void _cmd_19_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure J section 1 (customer-wise VAT sales). It uses ClearGrid1 rather than
            // ClearGrid, shows all eight amount boxes and both extra buttons, and relabels the
            // totals for sales.
            try
            {
                ClearGrid1();

                txtAmount1.Visible = true;
                txtAmount2.Visible = true;
                txtAmount3.Visible = true;
                txtAmount4.Visible = true;
                txtAmount5.Visible = true;
                txtAmount6.Visible = true;
                txtAmount7.Visible = true;
                txtAmount8.Visible = true;
                button4.Visible = true;
                button5.Visible = true;
                // txtAmount7 is made read-only through the control's Read_only property, while the
                // other seven boxes stay editable.
                txtAmount7.Read_only = true;
                lblTotal.Visible = true;
                // The label is widened to 461 so the longer caption text fits.
                lblTotal2.Width = 461;
                lblTotal1.Text = "Local sale to Non TIN Holders";
                lblTotal2.Text = "Gross Local sales where Tax is not collected";
                label48.Text = "Section 1 : Customer-wise VAT Sales.";
                // m_EntryType and the section key are both set for J-1 before the grid is built
                // and filled.
                m_EntryType = "J1";
                i_ButtonSelection = "J-J1";
                GenerateGrid1("J-J1");
                SetDataIntoGrid("J-J1");
                PanelGrid.BringToFront();
                // This section places PanelGrid at (250, 200), unlike the (308, 120) used by the
                // other grid sections.
                PanelGrid.Location = new Point(250, 200);
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_19_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }

        //Annexure J4
        private void _cmd_16_Click(System.Object sender, System.EventArgs e)
        {
            // Annexure J section 4 (supplier-wise debit and credit notes). It sets up the same
            // controls as section 1, with labels reworded for purchases and debit/credit notes.
            try
            {
                ClearGrid1();
                txtAmount1.Visible = true;
                txtAmount2.Visible = true;
                txtAmount3.Visible = true;
                txtAmount4.Visible = true;
                txtAmount5.Visible = true;
                txtAmount6.Visible = true;
                txtAmount7.Visible = true;
                txtAmount8.Visible = true;
                button4.Visible = true;
                button5.Visible = true;
                txtAmount7.Read_only = true;
                lblTotal.Visible = true;
                lblTotal2.Width = 461;
                lblTotal1.Text = "Debit/Credit note in case of Local Purchase to Non Tin holders";
                lblTotal2.Text = "Gross Local Purchase of Debit/Credit notes where Tax is not collected separately";
                label48.Text = "Section 4 : Supplier wise Debit Note or Credit Note.";
                // The entry type "J4" and key "J-J4" select this section's grid layout and data.
                m_EntryType = "J4";
                i_ButtonSelection = "J-J4";
                GenerateGrid1("J-J4");
                SetDataIntoGrid("J-J4");
                PanelGrid.BringToFront();
                // Unlike J-1, this section uses the usual (308, 120) position for PanelGrid.
                PanelGrid.Location = new Point(308, 120);

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "_cmd_16_Click", "frmAnnexureNew");
            }
            finally
            {

            }
        }

    }
}
