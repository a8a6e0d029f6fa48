using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace AuditNew
{
    public partial class frmEreturnAnnx : Form, AuditNew.Interfaces.Itest
    {

        /// <summary>
        /// Commits the Dgv1 grid into rsAnnI, which holds Supplier IDs, and into rsAnnItmp, which
        /// holds supplier name and TIN text, then closes the grid panel.
        /// </summary>
        private void Ok_II_1()
        {
            DataRow dR;
            DataRow dR1;
            // sMissing keeps growing across rows, but it is tested inside the loop, so the first
            // row with a gap stops the method. The message reports the zero-based index i.
            string sMissing = "";
            try
            {
                for (int i = 0; Dgv1.Rows.Count > i; i++)
                {
                    // Only rows that Fun.rowHasData accepts are checked. Supplier, cert type,
                    // invoice number and invoice date are required, and cells 1 and 5–9 are
                    // optional.
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0) sMissing = sMissing + "   Supplier\n";
                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0) sMissing = sMissing + "   Cert. Type\n";
                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0) sMissing = sMissing + "   Invoice No.\n";
                        if (Convert.ToString(Dgv1.Rows[i].Cells[4].Value).Length == 0) sMissing = sMissing + "   Invoice Date\n";
                    }
                    if (sMissing.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required: \n" + sMissing + "\non row no " + i,
                            "RenbeVan's Computation Audit", MessageBoxButtons.OK);
                        return;
                    }
                }


                // Both tables are cleared only after every row has passed, so a failed check keeps
                // the previous data. Each successful OK rebuilds them from the whole grid.
                Data.Tables["rsAnnI"].Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        dR = Data.Tables["rsAnnI"].NewRow();
                        // The name without apostrophes is written back into the grid cell, so the
                        // rsAnnItmp loop below reads the stripped name too. For example, "O'Brien
                        // Traders" becomes "OBrien Traders".
                        Dgv1.Rows[i].Cells[0].Value = Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Replace("'", "");
                        // Cell 1 is passed as the TIN. GetSupplierID may update or insert a
                        // Supplier row, and it returns 0 for an empty name or on error.
                        dR["SupplierID"] = GetSupplierID(Convert.ToString(Dgv1.Rows[i].Cells[0].Value), Convert.ToString(Dgv1.Rows[i].Cells[1].Value));
                        dR["CertificateType"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Trim();
                        dR["InvoiceNo"] = Convert.ToString(Dgv1.Rows[i].Cells[3].Value);
                        // Convert.ToDateTime throws on text it cannot parse, which sends control
                        // to the catch below. The date is stored as text with a two-digit day and
                        // month and a four-digit year.
                        dR["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[4].Value).ToString("dd/MM/yyyy"));
                        // Empty amount cells are not assigned, so those columns keep the new row's
                        // default value.
                        if (Convert.ToString(Dgv1.Rows[i].Cells[5].Value) != "") dR["TaxableAmount"] = Convert.ToString(Dgv1.Rows[i].Cells[5].Value);
                        if (Convert.ToString(Dgv1.Rows[i].Cells[6].Value) != "") dR["TaxAmount"] = Convert.ToString(Dgv1.Rows[i].Cells[6].Value);
                        if (Convert.ToString(Dgv1.Rows[i].Cells[7].Value) != "") dR["TaxRate"] = Convert.ToString(Dgv1.Rows[i].Cells[7].Value);
                        if (Convert.ToString(Dgv1.Rows[i].Cells[8].Value) != "") dR["TaxAmountCo8"] = Convert.ToString(Dgv1.Rows[i].Cells[8].Value);

                        if (Convert.ToString(Dgv1.Rows[i].Cells[9].Value) != "") dR["DifferentialTax"] = Convert.ToString(Dgv1.Rows[i].Cells[9].Value);
                        
                        Data.Tables["rsAnnI"].Rows.Add(dR);
                    }
                }

                // A second pass builds rsAnnItmp from the same rows, keeping the name and TIN as
                // text instead of a looked-up ID.
                Data.Tables["rsAnnItmp"].Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        dR1 = Data.Tables["rsAnnItmp"].NewRow();
                        dR1["SupplierName"] = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                        dR1["TINVAT"] = Convert.ToString(Dgv1.Rows[i].Cells[1].Value);
                        dR1["CertificateType"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value);
                        dR1["InvoiceNo"] = Convert.ToString(Dgv1.Rows[i].Cells[3].Value);
                        dR1["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[4].Value).ToString("dd/MM/yyyy"));
                        if (Convert.ToString(Dgv1.Rows[i].Cells[5].Value) != "") dR1["TaxableAmount"] = Convert.ToString(Dgv1.Rows[i].Cells[5].Value);
                        if (Convert.ToString(Dgv1.Rows[i].Cells[6].Value) != "") dR1["TaxAmount"] = Convert.ToString(Dgv1.Rows[i].Cells[6].Value);
                        if (Convert.ToString(Dgv1.Rows[i].Cells[7].Value) != "") dR1["TaxRate"] = Convert.ToString(Dgv1.Rows[i].Cells[7].Value);
                        if (Convert.ToString(Dgv1.Rows[i].Cells[8].Value) != "") dR1["TaxAmountCo8"] = Convert.ToString(Dgv1.Rows[i].Cells[8].Value);
                        if (Convert.ToString(Dgv1.Rows[i].Cells[9].Value) != "") dR1["DifferentialTax"] = Convert.ToString(Dgv1.Rows[i].Cells[9].Value);
                        Data.Tables["rsAnnItmp"].Rows.Add(dR1);
                    }
                }
                // The panel is hidden only when both tables were rebuilt without an exception.
                PanelGrid.Visible = false;
                groupBox2.Enabled = true;
                this.btnAnnI.Focus();
            }
            catch (Exception e)
            {
                // Any exception, including a bad date, ends here. Rows added before it stay in the
                // tables, and the grid panel stays visible.
                Fun.RaiseError(e, "Ok_II_1", "frmEreturnAnnx.cs");
            }
        }
        
        /// <summary>
        /// Looks up a supplier by exact name and returns its SupplierID. It syncs the stored TIN
        /// when it differs, or inserts the supplier and reads the new ID back.
        /// </summary>
        private int GetSupplierID(string suppName, string tin)
        {
            int suppID = 0;
            SqlDataAdapter da;
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            try
            {
                // An empty name returns 0 without touching the database.
                if (suppName != "")
                {
                    suppName = suppName.Replace("'", "");
                    string cmdStr, selStr = "SELECT SupplierID,SupplierName,TINVAT FROM Supplier WHERE SupplierName=@SupplierName";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlCommand selCmd = new SqlCommand(selStr, Con);
                    selCmd.Parameters.AddWithValue("@SupplierName", suppName);
                    // The lookup fills through the class field Da, not the local da declared
                    // above.
                    Da = new SqlDataAdapter(selCmd);
                    dt1.Clear();
                    Da.Fill(dt1);
                    SqlCommand cmd;
                    if (dt1.Rows.Count > 0)
                    {
                        // If several suppliers share the name, the first returned row supplies the
                        // ID and the TIN compared below.
                        suppID = (int)Convert.ToInt64(dt1.Rows[0]["SupplierID"]);
                        // The stored TIN is compared with tin as passed, but the trimmed value is
                        // written. The LIKE clause matches rows whose TIN starts with the old
                        // stored value.
                        if (Convert.ToString(dt1.Rows[0]["TINVAT"]) != tin)
                        {
                            if (Con.State == ConnectionState.Closed) Con.Open();
                            cmd = new SqlCommand("UPDATE Supplier SET TINVAT = @TinVat where SupplierName = @SupplierName and TINVAT like @OldTinVat + '%'", Con);
                            cmd.Parameters.AddWithValue("@TinVat", tin.Trim());
                            cmd.Parameters.AddWithValue("@SupplierName", suppName);
                            cmd.Parameters.AddWithValue("@OldTinVat", Convert.ToString(dt1.Rows[0]["TINVAT"]));
                            cmd.ExecuteReader();
                            // The connection is closed after an update. When the TIN already
                            // matches, Con is left open for later calls.
                            Con.Close();
                        }
                    }
                    else
                    {
                        cmdStr = "SELECT * FROM Supplier where 1=2";
                        // This adapter reuses the by-name select, which returns no rows here.
                        // Filling dt still gives it the Supplier columns for NewRow, and
                        // SqlCommandBuilder derives the INSERT from that select.
                        da = new SqlDataAdapter(selCmd);
                        da.Fill(dt);
                        if (Con.State == ConnectionState.Closed) Con.Open();
                        DataRow dr;

                        dr = dt.NewRow();
                        dr["TINVAT"] = tin.Trim();
                        dr["SupplierName"] = suppName;

                        dt.Rows.Add(dr);
                        SqlCommandBuilder objCommandBuilder = new SqlCommandBuilder(da);
                        da.Update(dt);
                        Con.Close();
                        // The recursive call reads back the ID the database assigned. The row now
                        // exists, so that call takes the found branch.
                        suppID = GetSupplierID(suppName, tin);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and suppID keeps its last value: 0, or the ID already read
                // before the failure.
                Fun.RaiseError(ex, "GetSupplierID", "frmEreturnAnnx.cs");
            }
            return suppID;
        }

        /// <summary>
        /// Runs Ok_J only for the J1 and J2 sections. The MDI toolstrips are re-enabled even when
        /// Ok_J shows the missing-field message and leaves the panel open.
        /// </summary>
        private void btnJOk_Click(object sender, EventArgs e)
        {
            if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2")
            {
                Ok_J();
            }
            MDIMain objMdi = (MDIMain)this.MdiParent;
            objMdi.toolStrip.Enabled = true;
            objMdi.toolStrip1.Enabled = true;
            panel1.AutoScroll = true;
        }

        /// <summary>
        /// A null value counts as numeric, and it later becomes 0 through Convert.ToDecimal. Other
        /// values must parse with decimal.TryParse in the current culture: "12.50" passes, while ""
        /// or "abc" fails.
        /// </summary>
        private static bool IsDecimalCell(object value)
        {
            decimal d;
            return value == null || decimal.TryParse(Convert.ToString(value), out d);
        }

        /// <summary>
        /// Validates Dgv2 and rebuilds rsAnnJSuppliment or rsAnnJ2 from it. It then adds a new
        /// rsAnnJDetails summary row for m_EntryType built from the three total text boxes.
        /// </summary>
        private void Ok_J()
        {
            DataRow dR;
            string sMissing = "";
            int row;
            // Unlike Ok_II_1, this loop checks every row before reporting, so the same label can
            // appear once for each failing row.
            for (row = 0; Dgv2.Rows.Count > row; row++)
            {
                if (Fun.rowHasData(Dgv2, row))
                {
                    if (Convert.ToString(Dgv2.Rows[row].Cells[0].Value).Length == 0) sMissing = sMissing + "   Tin Vat \n";
                    if (Convert.ToString(Dgv2.Rows[row].Cells[1].Value).Length == 0) sMissing = sMissing + "   Net Amount \n";
                    if (Convert.ToString(Dgv2.Rows[row].Cells[2].Value).Length == 0) sMissing = sMissing + "   Vat Amount \n";
                    // Amounts are checked by column name, while the required-field checks above
                    // use cell indexes 0–2.
                    if (!IsDecimalCell(Dgv2.Rows[row].Cells["netamount"].Value) || !IsDecimalCell(Dgv2.Rows[row].Cells["vatamount"].Value)
                        || !IsDecimalCell(Dgv2.Rows[row].Cells["GrossTotal"].Value)) sMissing = sMissing + "   Numeric Amounts \n";
                }
            }
            if (sMissing.Length > 0)
            {
                // The loop has finished at this point, so row equals Dgv2.Rows.Count, and that
                // count is the number shown.
                MessageBox.Show("Following Fields are required: \n" + sMissing + "\non row no " + row,
                    "RenbeVan's Computation Audit", MessageBoxButtons.OK);
            }
            else
            {
                // Only the table for the current section is cleared and refilled, and the other J
                // table is left as it was.
                if (i_ButtonSelection == "J-J1")
                {
                    Data.Tables["rsAnnJSuppliment"].Clear();
                    for (int i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv2, i))
                        {
                            dR = Data.Tables["rsAnnJSuppliment"].NewRow();
                            dR["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);
                            // Amounts were checked as numeric above, before the table was cleared.
                            dR["netamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["netamount"].Value);
                            dR["vatamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["vatamount"].Value);
                            dR["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                            Data.Tables["rsAnnJSuppliment"].Rows.Add(dR);
                        }
                    }
                }
                if (i_ButtonSelection == "J-J2")
                {
                    Data.Tables["rsAnnJ2"].Clear();
                    for (int i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv2, i))
                        {
                            dR = Data.Tables["rsAnnJ2"].NewRow();
                            dR["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);
                            dR["netamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["netamount"].Value);
                            dR["vatamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["vatamount"].Value);
                            dR["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                            Data.Tables["rsAnnJ2"].Rows.Add(dR);
                        }
                    }
                }
                // Each detail row whose trimmed EReturnJFlag equals m_EntryType is removed with
                // RemoveAt before the new summary row is added.
                for (int i = 0; i < Data.Tables["rsAnnJDetails"].Rows.Count; i++)
                {
                    if (m_EntryType == Data.Tables["rsAnnJDetails"].Rows[i]["EReturnJFlag"].ToString().Trim())
                    {
                        Data.Tables["rsAnnJDetails"].Rows.RemoveAt(i);
                    }
                }
                dR = Data.Tables["rsAnnJDetails"].NewRow();
                // EReturnAnnID is set only in Edit mode, so a new entry's row leaves that column
                // unassigned here.
                if (iSave == "Edit") dR["EReturnAnnID"] = id.Text;
                // SIPLtxtAmount1, 4 and 2 feed LocalNetAmount, LocalVATAmount and GrossNetAmount
                // respectively, each passed through Fun.setValue.
                dR["LocalNetAmount"] = Fun.setValue(SIPLtxtAmount1.Text);
                dR["LocalVATAmount"] = Fun.setValue(SIPLtxtAmount4.Text);
                dR["GrossNetAmount"] = Fun.setValue(SIPLtxtAmount2.Text);
                dR["EReturnJFlag"] = m_EntryType;
                Data.Tables["rsAnnJDetails"].Rows.Add(dR);
                PanelGrid.Visible = false;
                PanelJ.Visible = false;
                groupBox2.Enabled = true;
                if (i_ButtonSelection == "J-J1")
                    btnAnnJ1.Focus();
                else
                    btnAnnJ2.Focus();
            }
        }

        /// <summary>
        /// Offers the blank Annexure J1 or J2 Excel template for the current section and copies it
        /// to the desktop if the user confirms.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (i_ButtonSelection == "J-J1")
            {
                // This call comes first because it sets filename and DelearName for the prompt and
                // Dirpath and filename for Copy_BlankAnnexure.
                getDelearName("EReturnJ1");
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on desktop in \n 'AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704\\' directory,\nfor filling details open file from desktop.", "RenbeVan's Computation Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("EReturnJ1");
            }
            if (i_ButtonSelection == "J-J2")
            {
                getDelearName("EReturnJ2");
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on desktop in \n 'AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704\\' directory,\nfor filling details open file from desktop.", "RenbeVan's Computation Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("EReturnJ2");
            }
        }
        
        
        /// <summary>
        /// Builds the file-safe dealer name from CustomerCode and sets the filename and Dirpath
        /// fields. FileName is the template key, such as "EReturnJ1".
        /// </summary>
        private void getDelearName(string FileName)
        {
            int n;
            DelearName = CustomerCode.Text;
            string c;
            string DelearName1="";
			for (n = 0; DelearName.Length > n; n++)
			{
				c = DelearName.Substring(n, 1);
				// Characters that Windows file names reject are dropped one by one. For example,
				// "AB/12:X" becomes "AB12X", which gives filename "AB12X-EReturnJ1.xls".
				if (!(c == "*" || c == "/" || c == "\\" || c == ":" || c == "|" || c == @"?" || c == "<" || c == ">")) DelearName1 = DelearName1 + c;
			}
			DelearName = DelearName1.ToString();
            filename = DelearName + "-" + FileName + ".xls";
            // The folder is Desktop\AnnexureFiles\<dealer>-<YearID.Text>\EReturn704, which matches
            // the path shown in the prompts.
            Dirpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704";
        }

        /// <summary>
        /// Copies the WordForms template named FileName into Dirpath under filename, so
        /// getDelearName must have run first.
        /// </summary>
        public void Copy_BlankAnnexure(string FileName)
        {
            try
            {
                string fileRes = Application.StartupPath + @"\WordForms\" + FileName + ".xls";
                //To name file
                string fileSource = Path.Combine(fileRes, "");
                //Join path of file
                string fileDestination = Path.Combine(Dirpath, filename);
                //check directory exist or not
                if (!Directory.Exists(Dirpath))
                {
                    // CreateDirectory also creates any missing AnnexureFiles or dealer folder on
                    // the way.
                    System.IO.Directory.CreateDirectory(Dirpath);
                }

                //check file exist or not
                if (File.Exists(fileDestination))
                {
                    // Answering No leaves the existing desktop file untouched.
                    if (MessageBox.Show("File already exist would you like to overwrite it.", "RenbeVan's Computation Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Copy(fileSource, fileDestination, true);
                }
                else
                {
                    File.Copy(fileSource, fileDestination, true);
                }
            }
            catch (System.Exception ex)
            {
                // Copy and directory errors, such as a missing template, are shown only as a
                // message box.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Offers the blank template for sections C, D, G, H and I, with each selection mapped to
        /// its own EReturn template key.
        /// </summary>
        private void CmdExcel_Click(object sender, EventArgs e)
        {
            if (i_ButtonSelection == "C-C1")
            {
                getDelearName("EReturnC");
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on desktop in \n 'AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704\\' directory,\nfor filling details open file from desktop.", "RenbeVan's Computation Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("EReturnC");
            }
            if (i_ButtonSelection == "D-D1")
            {
                getDelearName("EReturnD");
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on desktop in \n 'AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704\\' directory,\nfor filling details open file from desktop.", "RenbeVan's Computation Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("EReturnD");
            }
            if (i_ButtonSelection == "G-G1")
            {
                getDelearName("EReturnG");
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on desktop in \n 'AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704\\' directory,\nfor filling details open file from desktop.", "RenbeVan's Computation Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) 
                    Copy_BlankAnnexure("EReturnG");
            }
            if (i_ButtonSelection == "H-H1")
            {
                getDelearName("EReturnH");
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on desktop in \n 'AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704\\' directory,\nfor filling details open file from desktop.", "RenbeVan's Computation Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("EReturnH");
            }
            if (i_ButtonSelection == "I-I1")
            {
                getDelearName("EReturnI");
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on desktop in \n 'AnnexureFiles\\" + DelearName + "-" + YearID.Text + "\\EReturn704\\' directory, for filling details open file from desktop.", "RenbeVan's Computation Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) 
                    Copy_BlankAnnexure("EReturnI");
            }
        }

        /// <summary>
        /// Marks Dgv2 rows whose first cell matches an entry in the Hawala_List.xls list by adding
        /// a Suspicious column.
        /// </summary>
        private void btnChk_Click(object sender, EventArgs e)
        {
            // Only the first row's first cell is checked to decide whether there is anything to
            // check.
            if (Dgv2.Rows.Count > 0 && Convert.ToString(Dgv2.Rows[0].Cells[0].Value) != "")
            {
                object Obj = Missing.Value;
                int i;
                string sFilepath = Application.StartupPath + "\\WordForms\\Hawala_List.xls";
                Microsoft.Office.Interop.Excel.ApplicationClass oXL = new Microsoft.Office.Interop.Excel.ApplicationClass(); //start a new excel application
                Microsoft.Office.Interop.Excel.Workbook wb = oXL.Workbooks.Open(sFilepath, Obj, Obj, Obj, Obj, Obj, Obj, Obj, Obj, Obj, Obj, Obj, Obj, Obj, Obj);
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.ActiveSheet;
                // This gives the last used sheet row. For example, a used range that starts at row
                // 1 with 20 rows gives iLastRow 20, so rows 4–20 are read.
                int iLastRow = ws.UsedRange.Row + ws.UsedRange.Rows.Count - 1;
                st = null;
                // Reading starts at sheet row 4, and column 2 holds the values compared with each
                // grid row's first cell.
                for (int k = 4; (iLastRow + 1) > k; k++)
                {
                    if (st != null)
                    {
                        // st grows by one element for each sheet row read. The else branch creates
                        // the first element when st is still null.
                        Array.Resize(ref st, st.Length + 1);
                        st[st.Length - 1] = Convert.ToString(ws.Cells[k, 2].Value2);

                    }
                    else
                    {
                        i = 0;
                        Array.Resize(ref st, 1);
                        st[i] = Convert.ToString(ws.Cells[k, 2].Value2);
                    }
                }
                // Close is called with SaveChanges set to true before Excel quits.
                if (oXL.Workbooks.Count != 0) oXL.Workbooks[1].Close(true, Obj, Obj);
                oXL.Quit();

                // A sixth column left from an earlier check is removed, so old marks do not carry
                // over.
                if (Dgv2.ColumnCount == 6)
                    Dgv2.Columns.Remove("Suspicious");
                 
                for (int i1 = 0; Dgv2.RowCount > i1; i1++)
                {
                    for (int i2 = 0; st.Length > i2; i2++)
                    {
                        // The match is an exact, case-sensitive string comparison, and empty grid
                        // cells never match.
                        if (Convert.ToString(Dgv2.Rows[i1].Cells[0].Value) != "" && Convert.ToString(Dgv2.Rows[i1].Cells[0].Value) == st[i2].ToString())
                        {
                            // The column is added on the first match only, so the count stays 5
                            // when nothing matches, and the check below relies on that.
                            if (Dgv2.ColumnCount == 5)
                                Dgv2.Columns.Add("Suspicious", "");
                            Dgv2.Rows[i1].Cells[5].Value = "Suspicious";
                        }
                    }
                }
                if (Dgv2.ColumnCount == 5)
                    MessageBox.Show("No suspicious dealer.");
            }
            else
            {
                MessageBox.Show("No records to check.");
            }
        }

        /// <summary>
        /// Imports data into Dgv2 for J1 or J2. If the section's table already has rows, it asks
        /// whether to overwrite before clearing the grid.
        /// </summary>
        private void btnImporj_Click(object sender, EventArgs e)
        {

            if (i_ButtonSelection == "J-J1")
            {
                if (Data.Tables["rsAnnJSuppliment"].Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Dgv2.Rows.Clear();
                        import();
                    }
                    else
                    {
                        // For J1, declining the overwrite adds a blank row before SetDataIntoGrid.
                        // The J2 branch below calls it without adding one.
                        Dgv2.Rows.Add();
                        SetDataIntoGrid(i_ButtonSelection);
                    }
                }
                else
                {
                    Dgv2.Rows.Clear();
                    import();
                }
            }
            if (i_ButtonSelection == "J-J2")
            {
                if (Data.Tables["rsAnnJ2"].Rows.Count > 0)
                {
                    if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Dgv2.Rows.Clear();
                        import();
                    }
                    else
                    {
                        SetDataIntoGrid(i_ButtonSelection);
                    }
                }
                else
                {
                    Dgv2.Rows.Clear();
                    import();
                }
            }
        }
    }
}
