/*
 * Builds, checks and merges a grid of party rows (Dgv2), each holding a tax ID in column 1 with
 * net and VAT amounts. Rows come from the latest annual return filed for the customer and year, or
 * from annexure rows saved for the audit and form type, and each load replaces the grid. findTIN
 * labels repeated IDs and shows the ValidateTIN column; the merge button will only run while that
 * column is visible, so the check must come before the merge. Two check boxes mark rows matching
 * the filer's own ID or an ID listed in a workbook of cancelled dealers, which is read through
 * Excel interop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, AuditNew.Interfaces.Itest
    {
        #region--Grids

        /// <summary>
        /// Static, so one table is shared by every instance of this form.
        /// </summary>
        public static DataTable rsAnnSubm = new DataTable();
        public static DataTable rsAnnF = new DataTable();
        #endregion

        /// <summary>
        /// Compares each row with every later row, so n rows take n(n-1)/2 comparisons. Only the
        /// earlier row of a pair is labelled, with the serial number of the later one. Because each
        /// match overwrites the label, the last duplicate found wins. With rows 1, 3 and 5 sharing
        /// an ID, rows 1 and 3 both read "Dup TIN S No 5" and row 5 gets no label. Blank rows, such
        /// as an empty entry row, convert to "" and match nothing.
        /// </summary>
        private void findTIN()
        {
            try
            {
                for (Int32 j = 0; j <= Dgv2.Rows.Count - 1; j++)
                {
                    for (Int32 i = j + 1; i <= Dgv2.Rows.Count - 1; i++)
                    {
                        // Compares column 1 as text, so IDs differing only in spacing or case are
                        // not treated as duplicates. A row whose column 1 is empty is no duplicate.
                        if (Convert.ToString(Dgv2.Rows[j].Cells[1].Value) != "" && Convert.ToString(Dgv2.Rows[j].Cells[1].Value) == Convert.ToString(Dgv2.Rows[i].Cells[1].Value))
                        {
                            // Index + 1 turns the zero-based row index into the serial number the
                            // user sees.
                            Dgv2.Rows[j].Cells["ValidateTIN"].Value = "Dup TIN S No " + (Dgv2.Rows[i].Index + 1).ToString();
                            Dgv2.Columns["ValidateTIN"].Visible = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is only shown. Labels written before the failure stay in the grid.
                MessageBox.Show("Message Error code #02: " + ex.Message);

            }

        }
        /// <summary>
        /// Does nothing when the box is unchecked, so its own resets to false further down run this
        /// handler again harmlessly. When checked, it reads columns B and C of every sheet in the
        /// workbook into two arrays that stay aligned by index. Each grid row whose column-1 ID
        /// appears in column B then gets "RCCANCEL" in cell 6 and the dealer name in cell 7, both
        /// shown in blue. A From date that cannot be parsed throws here and goes to Fun.RaiseError.
        /// </summary>
        private void chkRCCancel_CheckedChanged(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can still close and quit Excel after
            // an exception.
            Microsoft.Office.Interop.Excel.ApplicationClass ExcelWorkbook = null;
            try
            {
                VALIDTIN.Visible = false;

                if (chkRCCancel.Checked == true)
                {
                    DateTime DT_From = Convert.ToDateTime(txtFromDt.Text);
                    DateTime DT_FormCheck = new DateTime(2017, 04, 01);
                    // A From date on or after this fixed cutoff ends the check before Excel is
                    // started.
                    if (DT_From >= DT_FormCheck)
                    {
                        chkRCCancel.Checked = false;
                        MessageBox.Show("As Latest detail list of RC Cancel delears is not available on \"mahagst.gov.in\", We are unable to provide this facility.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    for (int i = 1; i <= Dgv2.ColumnCount - 1; i++)
                    {
                        // Only cells 6 and 7 of the current row are cleared. A grid with no
                        // current row throws here and the exception goes to the catch.
                        Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                        Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[7].Value = null;
                    }
                    // The first row must hold an ID. Otherwise the box is unchecked and no
                    // workbook is opened.
                    if (Dgv2.Rows.Count > 0 && Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != "")
                    {
                        // Missing.Value tells the COM call to use its default for each optional
                        // parameter of Workbooks.Open.
                        object rngPass1 = System.Reflection.Missing.Value;
                        string fetPath=Application.StartupPath + @"\WordForms\vat_Cancelled_dealers_details.xls";

                        ExcelWorkbook = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        Microsoft.Office.Interop.Excel.Workbook WorkbookToView = ExcelWorkbook.Workbooks.Open(fetPath,
                                    rngPass1, rngPass1, rngPass1, rngPass1,
                                    rngPass1, rngPass1, rngPass1, rngPass1,
                                    rngPass1, rngPass1, rngPass1, rngPass1,
                                    rngPass1, rngPass1);
                        // With st null, the first cell read takes the else branch, which also
                        // resizes Stdealername to one slot. Both arrays therefore restart
                        // together, so index k of st and index k of Stdealername come from the
                        // same sheet row.
                        st = null;
                        // Cancel unchecks the box and skips reading. The workbook is already open
                        // at this point, and the finally block still closes it.
                        if (MessageBox.Show("Please wait for 7 to 10 Minuts.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            for (int i = 1; i <= WorkbookToView.Sheets.Count; i++)
                            {
                                Microsoft.Office.Interop.Excel.Worksheet _worksheet = (Microsoft.Office.Interop.Excel.Worksheet)WorkbookToView.Sheets[i];
                                // last used row, so that empty lines are avoided.
                                int iLastUsedRow = _worksheet.UsedRange.Row + _worksheet.UsedRange.Rows.Count-1;

                                // Reads from the bottom up, and rows 1 to 4 are never read. For a
                                // used range starting at row 1 with 120 rows, the last row is 120,
                                // and j runs from 120 down to 5, which is 116 rows per sheet.
                                for (int j = iLastUsedRow; j > 4; j--)
                                {
                                    if (st != null)
                                    {
                                        // Each cell grows its array by one element, so every read
                                        // copies the whole array again.
                                        Array.Resize(ref st, st.Length + 1);
                                        // An empty cell gives a null Value2, which
                                        // Convert.ToString turns into "". Entries in st are
                                        // therefore never null.
                                        st[st.Length - 1] = Convert.ToString(_worksheet.get_Range("b" + j).Value2);
                                        Array.Resize(ref Stdealername, Stdealername.Length + 1);
                                        Stdealername[Stdealername.Length - 1] = Convert.ToString(_worksheet.get_Range("c" + j).Value2);
                                    }
                                    else
                                    {
                                        Int32 k = 0;
                                        Array.Resize(ref st, 1);
                                        st[k] = Convert.ToString(_worksheet.get_Range("b" + j).Value2);
                                        k = 0;
                                        Array.Resize(ref Stdealername, 1);
                                        Stdealername[k] = Convert.ToString(_worksheet.get_Range("c" + j).Value2);
                                    }
                                }
                            }
                            // Excel work ends here. Matching below uses only the two arrays
                            // already read.
                            ExcelWorkbook.Workbooks.Close();
                            ExcelWorkbook.Application.Workbooks.Close();
                            for (int j = 0; j < Dgv2.RowCount; j++)
                            {
                                // If no sheet had a row below row 4, st is still null and
                                // st.Length throws, which sends the handler to Fun.RaiseError.
                                for (int ab = 0; ab < st.Length; ab++)
                                {
                                    if (Convert.ToString(Dgv2.Rows[j].Cells[1].Value) != "" && Convert.ToString(Dgv2.Rows[j].Cells[1].Value) == st[ab].ToString())
                                    {

                                        // Scans st again for every match found by the outer loop,
                                        // so an ID listed twice writes the same cells twice. The
                                        // result is the same each time.
                                        foreach (var item in st)
                                        {
                                            // Value is non-null here because the check above
                                            // required non-empty text.
                                            if (Dgv2.Rows[j].Cells[1].Value.ToString() == item)
                                            {
                                                // The grid grows from 6 to 8 columns so that cells 6
                                                // and 7 exist for the status and name.
                                                if (Dgv2.ColumnCount == 6)
                                                {
                                                    Dgv2.ColumnCount = 8;
                                                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                                                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[7].Value = null;

                                                }

                                                string strFileName = item;
                                                // Array.IndexOf returns the first position of the
                                                // ID. If an ID is listed at positions 3 and 10, the
                                                // name at position 3 is always used.
                                                string strIndex = Array.IndexOf(st, item).ToString();

                                                Int32 inIndex = Convert.ToInt32(strIndex);
                                                string strDealerName= Stdealername.GetValue(inIndex).ToString();

                                                // The status and name columns are shown only when at
                                                // least one row matched.
                                                VALIDTIN.Visible = true;
                                                DealerName.Visible = true;
                                                Dgv2.Rows[j].Cells[6].Value = "RCCANCEL";
                                                Dgv2.Rows[j].Cells[6].Style.ForeColor = Color.Blue;
                                                Dgv2.Rows[j].Cells[7].Value = strDealerName;
                                                Dgv2.Rows[j].Cells[7].Style.ForeColor = Color.Blue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            chkRCCancel.Checked = false;
                        }
                    }
                    else
                    {
                        chkRCCancel.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "chkRCCancel_CheckedChanged", "frmRegReturnAnnJ1.cs");
            }
            finally
            {
                // Runs whether the match succeeded, failed or was cancelled: the workbook is
                // closed and Excel quit whichever way the check ended.
                if (ExcelWorkbook != null)
                {
                    ExcelWorkbook.Workbooks.Close();
                    ExcelWorkbook.Quit();
                }
                // A forced collection lets the runtime release the wrappers it still holds for the
                // Excel COM objects.
                GC.Collect();
            }
        }

        /// <summary>
        /// When checked, unchecks the other filter boxes, then writes "Own Tin" in cell 6 of each
        /// row whose ID equals strTinvat exactly and blanks cell 6 on the other rows that have an
        /// ID. Rows without data are not touched.
        /// </summary>
        private void chkOwnTin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkOwnTin.Checked == true)
                {
                    chkSuspicious.Checked = false;
                    chkShortFiler.Checked = false;
                    chkNonFiler.Checked = false;
                    // Unchecking this box runs its handler, which does nothing when the box is
                    // unchecked.
                    chkRCCancel.Checked = false;
                    chkTIN.Checked = false;

                    bool OwnTIN = false;
                    if (Dgv2.Rows.Count > 0)
                    {
                        // Only the first row decides whether the scan runs. If row 0 has no data,
                        // the grid is treated as empty even when later rows hold data.
                        if (Fun.rowHasData(Dgv2, 0) && Dgv2.RowCount >= 1)
                        {
                            for (int i = 0; i < Dgv2.Rows.Count; i++)
                            {
                                if (Fun.rowHasData(Dgv2, i))
                                {
                                    if (Dgv2.Rows[i].Cells[1].Value != null)
                                    {
                                        // The comparison is exact text with no trimming, so an ID
                                        // with extra spaces does not count as the filer's own.
                                        if (Dgv2.Rows[i].Cells[1].Value.ToString() == strTinvat)
                                        {
                                            VALIDTIN.Visible = true;
                                            Dgv2.Rows[i].Cells[6].Value = "Own Tin";
                                            OwnTIN = true;
                                        }
                                        else
                                            Dgv2.Rows[i].Cells[6].Value = "";
                                    }
                                }
                            }
                        }
                        else
                        {
                            Dgv2.Columns["ValidateTIN"].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "CheckTIN_CheckedChanged", "frmAnnexureNew13.cs");
            }
        }


        private void Dgv2_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Fills the grid from the annual return with the greatest returntype for the customer and
        /// year. m_EntryType chooses whether the return is joined with RegReturnJ1 or with
        /// RegReturnJ2. A second query with the same choice then fills three amount boxes from the
        /// matching detail row.
        /// </summary>
        private void btnconsolidation_Click(object sender, EventArgs e)
        {
            try
            {
                getDelearName("Annexure-K-New13", frmPart1New13.Audit13newid);
                string strq;
                if (m_EntryType == "J1")
                {
                    // The subquery limits the rows to the greatest returntype among this
                    // customer's annual returns for the year. Each named parameter appears twice
                    // in the text, but one value serves both uses.
                    strq = "select tinvat,netamount,vatamount from RegReturnAnn inner join RegReturnJ1 on RegReturnAnn.id=RegReturnJ1.id";
                    strq += " where customercode=@customercode and yearid=@yearid and FillingType='Annual' ";
                    strq += " and returntype=(select max(returntype)";
                    strq += " from RegReturnAnn inner join RegReturnJ1 on RegReturnAnn.id=RegReturnJ1.id";
                    strq += " where customercode=@customercode and yearid=@yearid and FillingType='Annual')";
                }
                else
                    {
                    strq = "select tinvat,netamount,vatamount from RegReturnAnn inner join RegReturnJ2 on RegReturnAnn.id=RegReturnJ2.id";
                    strq += " where customercode=@customercode and yearid=@yearid and FillingType='Annual' ";
                    strq += " and returntype=(select max(returntype)";
                    strq += " from RegReturnAnn inner join RegReturnJ2 on RegReturnAnn.id=RegReturnJ2.id";
                    strq += " where customercode=@customercode and yearid=@yearid and FillingType='Annual')";
                }
                // Any exception in either query or in the grid fill is shown by the catch at the
                // end, and rows already added stay in the grid.
                SqlDataAdapter da1 = new SqlDataAdapter(strq, Con);
                da1.SelectCommand.Parameters.AddWithValue("@customercode", Customercode);
                da1.SelectCommand.Parameters.AddWithValue("@yearid", yearid);
                DataSet ds1 = new DataSet();
                da1.Fill(ds1, "regreturnann");
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // The grid is emptied first, so the rows prepared replace what it held and
                    // row a is the row just added.
                    Dgv2.Rows.Clear();
                    for (int a = 0 ; a < ds1.Tables[0].Rows.Count; a++)
                    {
                        Dgv2.Rows.Add();
                        Dgv2.Rows[a].Cells["SerialNo"].Value = (a + 1);
                        Dgv2.Rows[a].Cells["tinvat"].Value = ds1.Tables[0].Rows[a]["tinvat"].ToString();
                        Dgv2.Rows[a].Cells["netamount"].Value = ds1.Tables[0].Rows[a]["netamount"].ToString();
                        Dgv2.Rows[a].Cells["vatamount"].Value = ds1.Tables[0].Rows[a]["vatamount"].ToString();
                        // Convert.ToInt32 rounds each amount to a whole number, with halves going
                        // to the even neighbour. For example, net 1000.50 and VAT 180.25 become
                        // 1000 + 180 = 1180. A database null here throws InvalidCastException.
                        Dgv2.Rows[a].Cells["GrossTotal"].Value = Convert.ToInt32(ds1.Tables[0].Rows[a]["netamount"]) + Convert.ToInt32(ds1.Tables[0].Rows[a]["vatamount"]);
                        // The totals add onto whatever the text boxes already hold, so they must
                        // start as number text such as "0" or a saved decimal total.
                        txtAmount3.Text = (Convert.ToDouble(txtAmount3.Text) + Convert.ToDouble(Dgv2.Rows[a].Cells[2].Value)).ToString();
                        txtAmount5.Text = (Convert.ToDouble(txtAmount5.Text) + Convert.ToDouble(Dgv2.Rows[a].Cells[3].Value)).ToString();
                        txtAmount8.Text = (Convert.ToDouble(txtAmount8.Text) + Convert.ToDouble(Dgv2.Rows[a].Cells[4].Value)).ToString();
                    }
                    // The totals are then worked out afresh from the new rows and the amounts
                    // below the grid, so what they held before is not counted again.
                    columnTotal();
                }

                if (m_EntryType == "J1")
                {
                    strq = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails";
                    strq += " inner join RegReturnAnn on RegReturnJDetails.RegReturnAnnID=RegReturnAnn.id ";
                    strq += " where customercode=@customercode";
                    strq += " and yearid=@yearid";
                    strq += " and FillingType='Annual' and RegReturnJFlag='J1'";
                    strq += " and returntype=(select max(returntype)";
                    strq += " from RegReturnAnn inner join RegReturnJ1 on RegReturnAnn.id=RegReturnJ1.id";
                    strq += " where customercode=@customercode and yearid=@yearid and FillingType='Annual')";
                }
                else
                {
                    strq = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails";
                    strq += " inner join RegReturnAnn on RegReturnJDetails.RegReturnAnnID=RegReturnAnn.id ";
                    strq += " where customercode=@customercode";
                    strq += " and yearid=@yearid";
                    strq += " and FillingType='Annual' and RegReturnJFlag='J2'";
                    strq += " and returntype=(select max(returntype)";
                    strq += " from RegReturnAnn inner join RegReturnJ2 on RegReturnAnn.id=RegReturnJ2.id";
                    strq += " where customercode=@customercode and yearid=@yearid and FillingType='Annual')";
                }

                SqlDataAdapter da2 = new SqlDataAdapter(strq, Con);
                da2.SelectCommand.Parameters.AddWithValue("@customercode", Customercode);
                da2.SelectCommand.Parameters.AddWithValue("@yearid", yearid);
                DataSet ds2 = new DataSet();
                da2.Fill(ds2, "regreturnann");
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    // Only the first detail row is used, even if the query returns more than one.
                    txtAmount1.Text = ds2.Tables[0].Rows[0]["LocalNetAmount"].ToString();
                    txtAmount4.Text = ds2.Tables[0].Rows[0]["LocalVatAmount"].ToString();
                    txtAmount2.Text = ds2.Tables[0].Rows[0]["GrossNetAmount"].ToString();
                }

                // This is checked after the second query, so the grid is cleared but the three
                // amount boxes may already hold values from the detail row.
                if (ds1.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("NO Records Found");
                    Dgv2.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Shows the report form modally over this form.
            frmAnnexureNew13_SalesAnnexureJ1_Report A= new frmAnnexureNew13_SalesAnnexureJ1_Report();
            if (A.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void PanelE6_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Replaces the grid with rows saved in AnnexureJnew13P for this audit and frmType, ordered
        /// by TINNo from highest to lowest. If the current row holds a value in cell 0, 1 or 2, the
        /// user must confirm the overwrite first; otherwise the load runs straight away. Row
        /// numbers are regenerated from 1, and makeDetailCalc runs after the load.
        /// </summary>
        private void btnLoadAnnexure_Click(object sender, EventArgs e)
        {
            try
            {
                if (Dgv2.CurrentCell != null && (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value != null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value != null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value != null))
                {
                    if (MessageBox.Show("If you import this data, It will overwrite Annexure "+ frmType, "M-VAT Computation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        SqlDataAdapter da = new SqlDataAdapter("select * from AnnexureJnew13P where AuditId=@AuditId and frmType=@frmType order by TINNo desc", Con);
                        // A null audit id or form type is sent as "" so the parameter always has a
                        // value.
                        da.SelectCommand.Parameters.AddWithValue("@AuditId", Convert.ToString(frmPart1New13.Audit13newid) ?? "");
                        da.SelectCommand.Parameters.AddWithValue("@frmType", frmType ?? "");
                        DataSet ds = new DataSet();   ds.Clear();
                        da.Fill(ds, "AnnexureJnew13P");
                        DataTable dt = new DataTable(); dt.Rows.Clear();
                        dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            Dgv2.Rows.Clear();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                Dgv2.Rows.Add();
                                Dgv2.Rows[i].Cells[0].Value = (i + 1).ToString();
                                // The ID is trimmed, so padding stored with it does not stop
                                // findTIN and the merge from treating equal IDs as duplicates.
                                Dgv2.Rows[i].Cells["tinvat"].Value = dt.Rows[i]["TINNo"].ToString().Trim();
                                Dgv2.Rows[i].Cells["netamount"].Value = dt.Rows[i]["NetAmount"].ToString();
                                Dgv2.Rows[i].Cells["vatamount"].Value = dt.Rows[i]["VATAmount"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                        {
                            // When nothing is saved, the message points the user to the prepare
                            // button for the matching form type.
                            if (frmType == "J1")
                                MessageBox.Show("To import Annexure J1 click on right side button 'Prepare J1 From Sales Annexure filed for the year.'", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else
                                MessageBox.Show("To import Annexure J2 click on right side button 'Prepare J2 From Purchase Annexure filed for the year.'", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                }
                else
                {
                    // This branch is reached when there is no current cell or the current row is
                    // empty in cells 0 to 2. It loads the same data without asking.
                    SqlDataAdapter da = new SqlDataAdapter("select * from AnnexureJnew13P where AuditId=@AuditId and frmType=@frmType order by TINNo desc", Con);
                    da.SelectCommand.Parameters.AddWithValue("@AuditId", Convert.ToString(frmPart1New13.Audit13newid) ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@frmType", frmType ?? "");
                    DataSet ds = new DataSet(); ds.Clear();
                    da.Fill(ds, "AnnexureJnew13P");
                    DataTable dt = new DataTable(); dt.Rows.Clear();
                    dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        Dgv2.Rows.Clear();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            Dgv2.Rows.Add();
                            Dgv2.Rows[i].Cells[0].Value = (i + 1).ToString();
                            Dgv2.Rows[i].Cells["tinvat"].Value = dt.Rows[i]["TINNo"].ToString().Trim();
                            Dgv2.Rows[i].Cells["netamount"].Value = dt.Rows[i]["NetAmount"].ToString();
                            Dgv2.Rows[i].Cells["vatamount"].Value = dt.Rows[i]["VATAmount"].ToString();


                        }
                        makeDetailCalc();
                    }
                    else
                    {
                        if (frmType == "J1")
                            MessageBox.Show("To import Annexure J1 click on right side button 'Prepare J1 From Sales Annexure filed for the year.'", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("To import Annexure J2 click on right side button 'Prepare J2 From Purchase Annexure filed for the year.'", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error on Load Annexure:" + ex.Message);
            }
        }

        private void btnmergeduptin_Click(object sender, EventArgs e)
        {
            // Only labels duplicates. The merge is done by the other button once the ValidateTIN
            // column is visible.
            findTIN();
        }

        /// <summary>
        /// Folds every later row with the same column-1 ID into the first such row. The net and VAT
        /// amounts are added as doubles and the later row is deleted. Because the column is hidden
        /// after the first merge, findTIN must run again before another merge.
        /// </summary>
        private void btnmergeduptin1_Click(object sender, EventArgs e)
        {
            try
            {
                // The visible ValidateTIN column is the only sign that findTIN ran and found a
                // duplicate.
                if (Dgv2.Columns["ValidateTIN"].Visible == false)
                {
                    MessageBox.Show("Please check duplicate tin no. & Then merge.", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Do you want to mearge duplicate tin?","M-VAT Computation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                {
                    for (Int32 j = 0; j <= Dgv2.Rows.Count - 1; j++)
                    {
                        for (Int32 i = j + 1; i <= Dgv2.Rows.Count - 1; i++)
                        {
                            if (Convert.ToString(Dgv2.Rows[j].Cells[1].Value) != "" && Convert.ToString(Dgv2.Rows[j].Cells[1].Value) == Convert.ToString(Dgv2.Rows[i].Cells[1].Value))
                            {
                                // The ToString call cannot meet a null here, because the match
                                // above required non-empty text.
                                Dgv2.Rows[j].Cells["tinvat"].Value = Dgv2.Rows[i].Cells["tinvat"].Value.ToString();
                                Dgv2.Rows[j].Cells["netamount"].Value = (Convert.ToDouble(Dgv2.Rows[j].Cells["netamount"].Value) + Convert.ToDouble(Dgv2.Rows[i].Cells["netamount"].Value)).ToString();
                                Dgv2.Rows[j].Cells["vatamount"].Value = (Convert.ToDouble(Dgv2.Rows[j].Cells["vatamount"].Value) + Convert.ToDouble(Dgv2.Rows[i].Cells["vatamount"].Value)).ToString();
                                // After RemoveAt, the next row moves into slot i, and i-- makes
                                // the loop test that row too. For example, rows with the same ID
                                // and net amounts 100, 50 and 25 become one row of 175 in a single
                                // pass.
                                Dgv2.Rows.RemoveAt(Dgv2.Rows[i].Index);
                                i--;
                                // Only row j's label is cleared. Labels on other rows stay until
                                // findTIN runs again.
                                Dgv2.Rows[j].Cells["ValidateTIN"].Value = "";
                                Dgv2.Columns["ValidateTIN"].Visible = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Message Error code #02: " + ex.Message);

            }
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }
    }
}
