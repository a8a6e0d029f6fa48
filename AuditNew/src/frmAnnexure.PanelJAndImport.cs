/*
 * Handles the panel and import buttons of the annexure form: closing the reason panel and the J
 * panel back to the main frame, keeping the Dgv2 grid's row sums, column totals and keyboard
 * behaviour current, copying a blank Excel template for the chosen annexure to a desktop folder,
 * refreshing Schedule IV payment figures, and starting an Excel import into Dgv1. Nearly every
 * handler branches on the shared field i_ButtonSelection, which names the annexure section in use.
 * getDelearName fills the fields DelearName, filename and Dirpath. The confirmation text and
 * Copy_BlankAnnexure read those fields, so it must run before either of them. The closing handlers
 * give control back to the MDIMain parent by re-enabling its two tool strips and the form's
 * scrolling.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADODB;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexure : Form, Itest
    {
        /// <summary>
        /// Saves the reason typed in txtRichBox as the only row of rsAnnSection7. It then hides the
        /// grid and E6 panels and hands control back to the main frame and the parent's tool
        /// strips.
        /// </summary>
        private void btnEOk_Click(object sender, EventArgs e)
        {

            // Earlier rows are removed first, so the table never holds more than one reason row
            // however often OK is pressed.
            if ((rsAnnSection7.Rows.Count > 0))
                rsAnnSection7.Rows.Clear();

            DataRow AnnSection7Row = rsAnnSection7.NewRow();
            AnnSection7Row["Reason"] = Convert.ToString(txtRichBox.Text);
            rsAnnSection7.Rows.Add(AnnSection7Row);

            // The form must be an MDI child of MDIMain. A null parent makes the member access
            // below throw, and a parent of another type makes the cast throw.
            MDIMain MainFrm = (MDIMain)this.MdiParent;
            MainFrm.toolStrip.Enabled = true;
            MainFrm.toolStrip1.Enabled = true;
            this.panel1.AutoScroll = true;
            PanelGrid.Visible = false;
            PanelE6.Visible = false;
            // Re-enabling fraMain lets the main frame take input again once the overlay panels are
            // hidden.
            this.fraMain.Enabled = true;
        }

        /// <summary>
        /// Answering No keeps the panels open with the edits intact. Answering Yes only restores
        /// the layout, also hiding PanelJ, and writes nothing back to any table.
        /// </summary>
        private void btnJCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            MDIMain MainFrm = (MDIMain)this.MdiParent;
            MainFrm.toolStrip.Enabled = true;
            MainFrm.toolStrip1.Enabled = true;
            this.panel1.AutoScroll = true;
            PanelGrid.Visible = false;
            PanelE6.Visible = false;
            PanelJ.Visible = false;
            this.fraMain.Enabled = true;
        }

        /// <summary>
        /// Every validated cell triggers a full recalculation through makeDetailCalc. The check
        /// skips it while the grid has no rows.
        /// </summary>
        private void Dgv2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv2.Rows.Count > 0)
                this.makeDetailCalc();
        }

        /// <summary>
        /// Handling this event stops the grid from showing its own error dialog when a typed value
        /// cannot be parsed for its column.
        /// </summary>
        private void Dgv2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// The grid reuses one TextBox for editing across cells. So the key filter is removed on
        /// every edit start and attached again only where it belongs; without the removal, handlers
        /// would pile up and reach other columns.
        /// </summary>
        private void Dgv2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast gives null when the editing control is not a TextBox, so the removal is
            // skipped for such cells.
            TextBox editTx = e.Control as TextBox;
            if (editTx != null) editTx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
            // Only the four J sections restrict typing, and only in columns 1 and 2. columnTotal
            // adds these two input columns into column 3.
            if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J4")
            {
                if (Dgv2.CurrentCell.ColumnIndex == 1 || Dgv2.CurrentCell.ColumnIndex == 2)
                {
                    TextBox tx1;
                    tx1 = e.Control as TextBox;

                    if (Dgv2.CurrentCell.ColumnIndex == 1 || Dgv2.CurrentCell.ColumnIndex == 2)
                    {
                        // tx1_KeyPress now filters the keys typed into this amount cell until the
                        // next edit start removes it again.
                        tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                    }
                    else
                    {
                        tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+Insert and Ctrl+Delete reuse the context menu's add-row and delete-row handlers, so
        /// the keyboard and the menu share one path. The key arguments are passed on as plain
        /// EventArgs.
        /// </summary>
        private void Dgv2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && (e.Control))
                this.addNewRowToolStripMenuItem_Click(sender, e);
            else if ((e.KeyCode == Keys.Delete && e.Control))
                this.deleteRowToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Enter (character 13) is turned into a Tab keystroke, so pressing Enter moves to the next
        /// cell instead of the next row. This applies only while the grid has rows.
        /// </summary>
        private void Dgv2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 && Dgv2.Rows.Count > 0)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// MousePosition is in screen coordinates, which is what ContextMenuStrip.Show expects, so
        /// the menu opens at the cursor.
        /// </summary>
        private void Dgv2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Show(MousePosition);
            }
        }

        /// <summary>
        /// For the J sections, fills column 3 of each row with column 1 plus column 2. It also sums
        /// columns 1, 2 and 3 into txtAmount3, txtAmount5 and txtAmount8, then adds the fixed
        /// amounts held in other text boxes. Example, if Fun.setValue reads each value as its
        /// number: rows (100, 20) and (50, 0) give column 3 values 120 and 50, and grid totals 150,
        /// 20 and 170. With txtAmount1=10, txtAmount2=5, txtAmount4=3, txtAmount6=7 and
        /// txtAmount7=0, the results are 165, 23 and 177.
        /// </summary>
        private void columnTotal()
        {

            if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J4")
            {
                // The totals are reset to "0" because the loop adds onto the current text. Without
                // the reset, each call would add the grid onto the previous result.
                txtAmount3.Text = "0";
                txtAmount5.Text = "0";
                txtAmount8.Text = "0";
                // i is a form field, not a local, so this loop changes shared state. After the
                // loop it equals the row count.
                i = 0;

                for (; (Dgv2.Rows.Count > i); i++)
                {
                    Dgv2.Rows[i].Cells[3].Value = Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value));
                    txtAmount3.Text = (Fun.setValue(txtAmount3.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[1].Value))).ToString();
                    txtAmount5.Text = (Fun.setValue(txtAmount5.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value))).ToString();
                    txtAmount8.Text = (Fun.setValue(txtAmount8.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value))).ToString();
                }

                // The grid totals are then increased by amounts entered outside the grid.
                // txtAmount1 and txtAmount2 go into the first total, txtAmount4 into the second,
                // and txtAmount6 and txtAmount7 into the third.
                txtAmount3.Text = Convert.ToString(Fun.setValue(txtAmount3.Text) + Fun.setValue(txtAmount1.Text) + Fun.setValue(txtAmount2.Text));
                txtAmount5.Text = Convert.ToString(Fun.setValue(txtAmount5.Text) + Fun.setValue(txtAmount4.Text));
                txtAmount8.Text = Convert.ToString(Fun.setValue(txtAmount8.Text) + Fun.setValue(txtAmount6.Text) + Fun.setValue(txtAmount7.Text));

            }

        }

        /// <summary>
        /// For the J sections, Ok_J does the saving. For every section the parent's tool strips and
        /// scrolling are then re-enabled. Panel visibility is not changed in this handler.
        /// </summary>
        private void btnJOk_Click(object sender, EventArgs e)
        {
            if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J4")
            {
                Ok_J();

            }

            MDIMain MainFrm = (MDIMain)this.MdiParent;
            MainFrm.toolStrip.Enabled = true;
            MainFrm.toolStrip1.Enabled = true;
            this.panel1.AutoScroll = true;

        }

        /// <summary>
        /// Chooses which blank template to copy from the section and the entry type. Sections A-A1
        /// and B-B1 use Annexure-A for VAT and Annexure-B for CST. A-A2 and B-B2 do the same for
        /// VATRAO and CSTRAO. The other listed sections each map to their own template. Any other
        /// combination copies nothing.
        /// </summary>
        private void CmdExcel_Click(object sender, EventArgs e)
        {

            if (i_ButtonSelection == "A-A1")
            {
                if (m_EntryType == "VAT")
                {
                    // getDelearName has to run before the message, because the prompt shows the
                    // filename and DelearName it sets. Cancel skips the copy, but those fields
                    // keep their new values.
                    getDelearName("Annexure-A", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-A");
                }

                if (m_EntryType == "CST")
                {
                    getDelearName("Annexure-B", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-B");
                }
            }

            // The RAO sections test the RAO entry types. A VAT or CST entry type here matches no
            // branch, and nothing is offered.
            if (i_ButtonSelection == "A-A2")
            {
                if (m_EntryType == "VATRAO")
                {
                    getDelearName("Annexure-A", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-A");
                }

                if (m_EntryType == "CSTRAO")
                {
                    getDelearName("Annexure-B", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-B");
                }
            }

            if (i_ButtonSelection == "B-B1")
            {
                if (m_EntryType == "VAT")
                {
                    getDelearName("Annexure-A", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-A");
                }

                if (m_EntryType == "CST")
                {
                    getDelearName("Annexure-B", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-B");
                }
            }

            if (i_ButtonSelection == "B-B2")
            {
                if (m_EntryType == "VATRAO")
                {
                    getDelearName("Annexure-A", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-A");
                }

                if (m_EntryType == "CSTRAO")
                {
                    getDelearName("Annexure-B", frmPart1.Audit13newid);
                    if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        Copy_BlankAnnexure("Annexure-B");
                }
            }

            if (i_ButtonSelection == "C-C1")
            {
                getDelearName("Annexure-C", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-C");
            }

            if (i_ButtonSelection == "D-D1")
            {
                getDelearName("Annexure-D", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-D");
            }

            if (i_ButtonSelection == "G-G1")
            {
                getDelearName("Annexure-G", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-G");
            }

            if (i_ButtonSelection == "H-H1")
            {
                getDelearName("Annexure-H", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-H");
            }

            if (i_ButtonSelection == "I-I1")
            {
                getDelearName("Annexure-I", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-I");
            }

            if (i_ButtonSelection == "K-K1")
            {
                getDelearName("Annexure-K", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-K");
            }
        }

        /// <summary>
        /// Same flow as CmdExcel_Click for the four J sections, each with its own template,
        /// Annexure-J1 to Annexure-J4. Any other section does nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            if (i_ButtonSelection == "J-J1")
            {
                getDelearName("Annexure-J1", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-J1");
            }

            if (i_ButtonSelection == "J-J2")
            {
                getDelearName("Annexure-J2", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-J2");
            }

            if (i_ButtonSelection == "J-J3")
            {
                getDelearName("Annexure-J3", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-J3");
            }

            if (i_ButtonSelection == "J-J4")
            {
                getDelearName("Annexure-J4", frmPart1.Audit13newid);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n AnnexureFiles\"" + DelearName + "  directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("Annexure-J4");
            }
        }

        /// <summary>
        /// Looks up the name stored for audit Id and removes the characters * / \ : | ? &lt; &gt;.
        /// From it, it builds filename as "&lt;name&gt;-&lt;FileName&gt;.xls" and Dirpath as the
        /// AnnexureFiles folder on the user's desktop. Example: "A/B Traders" with "Annexure-C"
        /// gives "AB Traders-Annexure-C.xls".
        /// </summary>
        private void getDelearName(string FileName, long Id)
        {
            string strSQL = "";
            string name = "";
            string Temp_Name = "";
            int j = 0;
            DataTable RS = new DataTable();
            DataSet ds = new DataSet();

            // The audit id is passed as a parameter rather than pasted into the SQL text.
            strSQL = "SELECT Name FROM Audit13new WHERE AuditID = @AuditID";
            SqlDataAdapter oSQLAdapter = new SqlDataAdapter(strSQL, Con);
            oSQLAdapter.SelectCommand.Parameters.AddWithValue("@AuditID", Id);
            // SqlDataAdapter.Fill opens Con itself when it is closed and closes it again
            // afterwards. A connection that was already open is left open.
            oSQLAdapter.Fill(ds, "Dt_rs");
            RS = ds.Tables["Dt_rs"];
            DelearName = "";
            // With no matching row, DelearName stays empty instead of keeping the name from an
            // earlier call.
            if (RS.Rows.Count > 0)
            {
                DelearName = RS.Rows[0]["Name"].ToString();
            }

            Temp_Name = "";
            // The name is checked one character at a time, and only the characters not in the
            // excluded set are appended to Temp_Name.
            for (j = 0; j < DelearName.Length; j++)
            {
                name = DelearName.Substring(j, 1);
                if (name != "*" && name != "/" && name != "\\" && name != ":" && name != "|" && name != "?" && name != "<" && name != ">")
                {
                    Temp_Name += name;
                }
            }
            DelearName = Temp_Name.ToString();
            filename = DelearName + "-" + FileName + ".xls";

            Dirpath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\AnnexureFiles";
        }

        /// <summary>
        /// Copies the template Application.StartupPath\WordForms\&lt;FileName&gt;.xls to
        /// Dirpath\filename. Dirpath and filename must already have been set by getDelearName. The
        /// folder is created when it is missing. An existing file is replaced only after the user
        /// answers Yes. Any exception, such as a missing template or a locked target, is shown in a
        /// message box and not rethrown.
        /// </summary>
        public void Copy_BlankAnnexure(string FileName)
        {
            try
            {
                string sourceFile = Application.StartupPath + "\\WordForms\\" + FileName + @".xls";
                // Path.Combine with an empty second part returns the first path unchanged, so
                // sourcePath equals sourceFile.
                string sourcePath = System.IO.Path.Combine(@sourceFile, "");
                string targetFile = System.IO.Path.Combine(Dirpath, filename);

                if (!System.IO.Directory.Exists(Dirpath))
                    System.IO.Directory.CreateDirectory(Dirpath);

                // Answering No leaves the existing file untouched and copies nothing.
                if (System.IO.File.Exists(targetFile))
                {
                    if (MessageBox.Show("File already exist would you like to overwrite it.", "RenbeVan's MVAT Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        System.IO.File.Copy(sourcePath, targetFile, true);

                }
                else
                    System.IO.File.Copy(sourcePath, targetFile, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads fromdate and todate of the current audit into txtFromDt and txtToDt. With no
        /// matching row, both boxes keep their current text. Con is opened when closed and left
        /// open afterwards. The shared Cmd and Dr fields are replaced by this call.
        /// </summary>
        private void SetDate()
        {
            string strSQL = "";

            strSQL = "select fromdate,todate from Audit13new where Audit13new.auditid = @AuditID";
            if (Con.State == ConnectionState.Closed) Con.Open();
            Cmd = new SqlCommand(strSQL, Con);
            Cmd.Parameters.AddWithValue("@AuditID", frmPart1.Audit13newid);
            Dr = Cmd.ExecuteReader();
            if (Dr.Read())
            {
                txtFromDt.Text = Dr.GetValue(0).ToString();
                txtToDt.Text = Dr.GetValue(1).ToString();
            }
            // The reader is closed so that later commands on the same connection can run. One
            // connection allows only one open reader here.
            Dr.Close();

        }

        /// <summary>
        /// Uses ADO recordsets to refresh two pairs of Schedule IV columns for the current audit.
        /// sch4_9a_b_r and sch4_9a_b_a both receive the sum of TaxPaidAmount plus InterestPaid over
        /// non-CST payments. sch4_9a_e_r and sch4_9a_e_a both receive the sum of Amount over RAO
        /// entries other than CSTRAO. Example: payments of 1000 + 50 and 200 + 0 write 1250 into
        /// both b columns.
        /// </summary>
        private void UpdatateSchedule4PaymentRAO()
        {
            string strSQL;
            // ADO needs an OLE DB provider, so the SQL Server OLE DB provider is put in front of
            // the same connection string that Con uses.
            string cnAccess = "Provider=SQLOLEDB.1;" + Con.ConnectionString;

            Recordset adoPrimaryRS = new Recordset();
            Recordset adoPrimaryPaymentRS = new Recordset();
            Recordset adoPrimaryRAORS = new Recordset();

            strSQL = "SELECT sch4_9a_b_r, sch4_9a_b_a, sch4_9a_e_r, sch4_9a_e_a FROM Scheduleiv where Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
            if ((adoPrimaryRS.State == (int)ObjectStateEnum.adStateOpen))
                adoPrimaryRS.Close();
            // A static cursor makes RecordCount available. The optimistic lock allows the fields
            // to be edited and later written back.
            adoPrimaryRS.Open(strSQL, cnAccess, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // ISNULL(SUM(...), 0) makes the query return one row with 0 when no payments match, so
            // the copy below writes 0 rather than skipping.
            strSQL = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePayment WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1.Audit13newid);
            if ((adoPrimaryPaymentRS.State == (int)ObjectStateEnum.adStateOpen))
                adoPrimaryPaymentRS.Close();
            adoPrimaryPaymentRS.Open(strSQL, cnAccess, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            // The values go into the current record, which is the first Scheduleiv row for the
            // audit. When the audit has no Scheduleiv row, nothing is assigned.
            if (adoPrimaryRS.RecordCount > 0)
            {
                if (adoPrimaryPaymentRS.RecordCount > 0)
                {
                    adoPrimaryRS.Fields["sch4_9a_b_r"].Value = adoPrimaryPaymentRS.Fields["TaxPaidAmount"].Value;
                    adoPrimaryRS.Fields["sch4_9a_b_a"].Value = adoPrimaryPaymentRS.Fields["TaxPaidAmount"].Value;
                }
            }

            // This RAO sum also comes back as one row, holding 0 when no rows match.
            strSQL = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAO WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
            if ((adoPrimaryRAORS.State == (int)ObjectStateEnum.adStateOpen))
                adoPrimaryRAORS.Close();
            adoPrimaryRAORS.Open(strSQL, cnAccess, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockOptimistic, 0);

            if (adoPrimaryRS.RecordCount > 0)
            {
                if (adoPrimaryRAORS.RecordCount > 0)
                {
                    adoPrimaryRS.Fields["sch4_9a_e_r"].Value = adoPrimaryRAORS.Fields["Amount"].Value;
                    adoPrimaryRS.Fields["sch4_9a_e_a"].Value = adoPrimaryRAORS.Fields["Amount"].Value;
                }
            }

            // adAffectCurrent limits the write-back to the current record, which is the only
            // record changed above.
            adoPrimaryRS.UpdateBatch(AffectEnum.adAffectCurrent);
            adoPrimaryRS.Close();
            adoPrimaryPaymentRS.Close();
            adoPrimaryRAORS.Close();
        }

        /// <summary>
        /// Clears Dgv1 and the total boxes, then handles the selected section. When that section's
        /// table already holds rows, the user is asked whether to overwrite. Yes imports from Excel
        /// through importexcel, and No reloads the stored rows through SetDataIntoGrid. A section
        /// with no stored rows imports directly. makeDetailCalc then recalculates whatever the grid
        /// holds.
        /// </summary>
        private void cmdImport_Click(object sender, EventArgs e)
        {
            // The grid is emptied before the question, so answering No depends on SetDataIntoGrid
            // to refill it.
            Dgv1.Rows.Clear();
            txtAmountTotal.Text = "0";
            txtInterestPaid.Text = "0";
            txtInterestTotal.Text = "0";
            txtAmt1.Text = "0";
            txtAmt2.Text = "0";

            if (i_ButtonSelection == "K-K1")
            {
                if (rsAnnK.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            if (i_ButtonSelection == "I-I1")
            {
                if (rsAnnI.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            if (i_ButtonSelection == "H-H1")
            {
                if (rsAnnH.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            // Section G always imports without asking, whatever data it already has.
            if (i_ButtonSelection == "G-G1")
            {
                Dgv1.Rows.Clear();
                importexcel();
            }

            if (i_ButtonSelection == "D-D1")
            {
                if (rsAnnD.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            // Section C checks rsTDStmp for existing rows.
            if (i_ButtonSelection == "C-C1")
            {
                if (rsTDStmp.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            // The RAO sections, A-A2 and B-B2, both check rsRAO. The payment sections, A-A1 and
            // B-B1, both check rsAPayment.
            if (i_ButtonSelection == "B-B2")
            {
                if (rsRAO.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            if (i_ButtonSelection == "B-B1")
            {
                if (rsAPayment.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            if (i_ButtonSelection == "A-A1")
            {
                if (rsAPayment.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }

            if (i_ButtonSelection == "A-A2")
            {
                if (rsRAO.Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { Dgv1.Rows.Clear(); importexcel(); }
                    else
                        SetDataIntoGrid(i_ButtonSelection);
                }
                else
                {
                    Dgv1.Rows.Clear();
                    importexcel();
                }
            }


            // Runs for every section, including ones that match no branch above. In that case it
            // recalculates an empty grid.
            makeDetailCalc();
        }

    }
}
