/*
 * Checks and edits the rows of the annexure grids on this form. The TIN check button picks a grid
 * (Dgv1 or Dgv2) and its column layout from i_ButtonSelection, and writes "Valid Tin" or "Invalid
 * Tin" into a status column that it adds when missing. The check list runs one of several named
 * checks against Dgv2 column 1. Some checks compare it with lists read from Excel workbooks under
 * the WordForms folder through Excel interop, buffered in the st field. Others find duplicate or
 * own TINs, with the dflag and cflag fields reset by each check. Other handlers merge duplicate
 * TIN rows, copy amounts between text boxes before calling columnTotal, and reset combo choices
 * that YearID does not allow.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using Microsoft.VisualBasic;
using Excel = Microsoft.Office.Interop.Excel;
using Mvat_Computation;

namespace AuditNew
{
    public partial class frmEreturnAnnx : Form,Interfaces.Itest 
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the form.
        /// </summary>
        public static string strid_j="";
        /// <summary>
        /// Checks TIN format for the annexure named by i_ButtonSelection. Each branch has its own
        /// TIN column and status column: J grids use Dgv2 column 0 and status 5; C-C1 uses Dgv1
        /// column 2 and status 6; D, G and H use Dgv1 column 1 and status 8; I-I1 uses Dgv1 column
        /// 1 and status 11. Any other selection value does nothing.
        /// </summary>
        private void btnCheckTin_Click(Object sender, EventArgs e)
        {
            // Any exception in any branch is caught and dropped without a message. Rows labelled
            // before the failure keep their labels, and later rows stay untouched.
            try
            {
                // One counter is shared by all branches. Each loop starts it again at zero.
                int i = 0;
                bool isValid = false;
                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2")
                {
                    // The grid is scanned only when its first row has data. If the first row is
                    // empty, the message is shown even when later rows hold data.
                    if (Fun.rowHasData(Dgv2, 0) && Dgv2.RowCount >= 1)
                    {
                        // Walks every row. Rows that rowHasData reports as empty are skipped and
                        // keep whatever status they had.
                        for (i = 0; i <= Dgv2.RowCount - 1; i++)
                        {
                            if (Fun.rowHasData(Dgv2, i))
                            {
                                if (Dgv2[0, i].Value != null)
                                {
                                    // StartsWith with ignoreCase true skips any row whose first
                                    // cell begins with REMAIN in any letter case, such as
                                    // "Remaining". Those rows get no status.
                                    if (Dgv2[0, i].Value.ToString().StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture) == false)
                                    {
                                        // The boolean from ValidateTINNo only decides which of the
                                        // two labels is written.
                                        isValid = validate.ValidateTINNo(Dgv2[0, i].Value.ToString());
                                        // The status column is added at the first row that is
                                        // checked. Later rows find 6 columns and add nothing more,
                                        // so a 5-column J grid gets its status at index 5.
                                        if (!(Dgv2.Columns.Count == 6))
                                            Dgv2.Columns.Add("ValidStatus", "Valid Status");
                                        if (!isValid)
                                            Dgv2[5, i].Value = "Invalid Tin";
                                        else
                                            Dgv2[5, i].Value = "Valid Tin";
                                    }/// END OF IF ENDS
                                }/// END OF NULL IF ENDS
                            }/// END OF ROWHASDATA IF ENDS
                        }/// END OF INNER FOR LOOP ENDS
                    }
                    else
                    {
                        MessageBox.Show("No records to check.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }/// END OF IF ENDS 
                else if (i_ButtonSelection == "C-C1")
                {
                    // Same first-row guard as the J branch, but applied to Dgv1.
                    if (Fun.rowHasData(Dgv1, 0) && Dgv1.RowCount >= 1)
                    {
                        for (i = 0; i <= Dgv1.RowCount - 1; i++)
                        {
                            if (Fun.rowHasData(Dgv1, i))
                            {
                                if (Dgv1[2, i].Value != null)
                                {
                                    // The null test covers column 2, but the REMAIN test reads
                                    // column 0, which a row without its employer leaves empty;
                                    // such a row is checked too.
                                    if (Convert.ToString(Dgv1[0, i].Value).StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture) == false)
                                    {
                                        // In this layout the TIN sits in column 2, not column 0.
                                        isValid = validate.ValidateTINNo(Dgv1[2, i].Value.ToString());
                                        // A 6-column grid gains the status column at index 6 on
                                        // the first checked row.
                                        if (!(Dgv1.Columns.Count == 7))
                                            Dgv1.Columns.Add("ValidStatus", "Valid Status");
                                        if (!isValid)
                                            Dgv1[6, i].Value = "Invalid Tin";
                                        else
                                            Dgv1[6, i].Value = "Valid Tin";
                                    }/// END OF IF ENDS
                                }/// END OF NULL IF ENDS
                            }/// END OF ROWHASDATA IF ENDS
                        }/// END OF INNER FOR LOOP ENDS
                    }
                    else
                    {
                        MessageBox.Show("No records to check.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }/// END OF IF ENDS
                else if (i_ButtonSelection == "D-D1" || i_ButtonSelection == "G-G1" || i_ButtonSelection == "H-H1")
                {
                    // The D, G and H annexures share one layout: TIN in column 1, status appended
                    // as the ninth column.
                    if (Fun.rowHasData(Dgv1, 0) && Dgv1.RowCount >= 1)
                    {
                        for (i = 0; i <= Dgv1.RowCount - 1; i++)
                        {
                            if (Fun.rowHasData(Dgv1, i))
                            {
                                if (Dgv1[1, i].Value != null)
                                {
                                    if (Convert.ToString(Dgv1[0, i].Value).StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture) == false)
                                    {
                                        // Column 0 holds the REMAIN marker, while column 1 holds
                                        // the TIN that is validated.
                                        isValid = validate.ValidateTINNo(Dgv1[1, i].Value.ToString());
                                        // With 8 columns before the check, the added column lands
                                        // at index 8. That is the cell written below.
                                        if (!(Dgv1.Columns.Count == 9))
                                            Dgv1.Columns.Add("ValidStatus", "Valid Status");
                                        if (!isValid)
                                            Dgv1[8, i].Value = "Invalid Tin";
                                        else
                                            Dgv1[8, i].Value = "Valid Tin";
                                    }/// END OF IF ENDS
                                }/// END OF NULL IF ENDS
                            }/// END OF ROWHASDATA IF ENDS 
                        }/// END OF INNER FOR LOOP ENDS
                    }
                    else
                    {
                        MessageBox.Show("No records to check.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (i_ButtonSelection == "I-I1")
                {
                    // I-I1 has the widest layout: 11 columns before the check, with status at
                    // index 11.
                    if (Fun.rowHasData(Dgv1, 0) && Dgv1.RowCount >= 1)
                    {
                        for (i = 0; i <= Dgv1.RowCount - 1; i++)
                        {
                            if (Fun.rowHasData(Dgv1, i))
                            {
                                if (Dgv1[1, i].Value != null)
                                {
                                    if (Convert.ToString(Dgv1[0, i].Value).StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture) == false)
                                    {
                                        // The TIN is read from column 1, as in the D, G and H
                                        // branch.
                                        isValid = validate.ValidateTINNo(Dgv1[1, i].Value.ToString());
                                        if (!(Dgv1.Columns.Count == 12))
                                            Dgv1.Columns.Add("ValidStatus", "Valid Status");
                                        if (!isValid)
                                            Dgv1[11, i].Value = "Invalid Tin";
                                        else
                                            Dgv1[11, i].Value = "Valid Tin";
                                    }/// END OF IF ENDS
                                }/// END OF NULL IF ENDS
                            }/// END OF ROWHASDATA IF ENDS
                        }/// END OF INNER FOR LOOP ENDS
                    }
                    else
                    {
                        MessageBox.Show("No records to check.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }/// END OF IF ENDS
            }/// END OF TRY ENDS
            catch (Exception Ex)
            { }
        }/// END OF METHOD

        /// <summary>
        /// Box 6 is the sum of the values Fun.setValue yields for boxes 1 and 4, and it is
        /// recomputed only when box 1 changes. columnTotal runs after the update so the total
        /// includes the new value.
        /// </summary>
        private void SIPLtxtAmount1_TextChanged(object sender, EventArgs e)
        {
            SIPLtxtAmount6.Text = (Fun.setValue(SIPLtxtAmount1.Text) + Fun.setValue(SIPLtxtAmount4.Text)).ToString();
            columnTotal();
        }

        private void SIPLtxtAmount2_TextChanged(object sender, EventArgs e)
        {
            // Box 7 mirrors box 2 text exactly, unparsed, before the totals are refreshed.
            SIPLtxtAmount7.Text = SIPLtxtAmount2.Text;
            columnTotal();
        }

        private void ReturnType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Revised is rejected for every year except the one named in the test. The selection
            // is cleared through Selected_Indexs = -1, and focus returns to the combo for a new
            // choice.
            if (YearID.Text != "2011-2012" && ReturnType.Text == "Revised")
            {
                MessageBox.Show("Revised return type is applicable only for Financial year 2011-2012.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ReturnType.Selected_Indexs = -1;
                ReturnType.Focus();
            }
        }

        private void AnnJ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For the year named here, choosing Yes shows the notice and writes "No" back. The
            // annexure flag can therefore never stay Yes for that year.
            if (AnnJ.Text == "Yes" && YearID.Text == "2014-2015")
            {
                MessageBox.Show("Annual 'e' Annexture J1,J2 for the year 2014-2015 is not permitted by Sales Tax Department Hence no figure can be entered");
                AnnJ.Text="No";
            }
        }

        private void AnnJ2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as AnnJ, applied to the second J annexure combo.
            if (AnnJ2.Text == "Yes" && YearID.Text == "2014-2015")
            {
                MessageBox.Show("Annual 'e' Annexture J1,J2 for the year 2014-2015 is not permitted by Sales Tax Department Hence no figure can be entered");
                AnnJ2.Text = "No";
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the check named by the selected checklist item against Dgv2. Column 1 holds the
        /// supplier TIN and column 6 receives the result. Any exception is shown to the user in a
        /// message box.
        /// </summary>
        private void chklist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // flag holds only the last ValidateTINNo result. It is reset before the check that
                // uses it.
                bool flag = false;
                int i = 0;
                // The checks are separate if blocks, not else-if, so the selected item is compared
                // with every label in turn. At most one block matches.
                if (chklist.SelectedItem == "Check Tin")
                {
                    flag = false;
                    // An empty grid gets a message. A grid whose first row has no data only hides
                    // VALIDTIN, with no message.
                    if (Dgv2.Rows.Count > 0)
                    {
                        if (Fun.rowHasData(Dgv2, 0) && Dgv2.RowCount >= 1)
                        {
                            for (i = 0; i < Dgv2.Rows.Count; i++)
                            {
                                if (Fun.rowHasData(Dgv2, i))
                                {
                                    // The null and REMAIN tests read cell 1, while the value
                                    // validated comes from the cell named tinvat. The null test
                                    // guards the read only when both refer to the same column.
                                    if (Dgv2.Rows[i].Cells[1].Value != null)
                                    {
                                        if (Dgv2[1, i].Value.ToString().StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture) == false)
                                        {
                                            // VALIDTIN is shown as soon as one row is checked, so
                                            // the labels written into column 6 become visible.
                                            this.VALIDTIN.Visible = true;
                                            flag = valid.ValidateTINNo(Dgv2.Rows[i].Cells["tinvat"].Value.ToString());
                                            if (!flag)
                                                Dgv2.Rows[i].Cells[6].Value = "Invalid Tin";
                                            else
                                                Dgv2.Rows[i].Cells[6].Value = "Valid Tin";
                                        }/// END OF IF ENDS
                                    }/// END OF NULL IF ENDS
                                }/// END OF ROWHASDATA IF ENDS
                            }/// END OF INNER FOR LOOP ENDS
                        }
                        else
                        {
                            this.VALIDTIN.Visible = false;
                        }
                    }/// END OF IF ENDS (Dgv2.Rows.Count>0)
                    else
                    {
                        MessageBox.Show("No Record Found for Check");
                    }
                }/// END OF IF ENDS
                // Each list check first clears column 6 of the current row. CurrentRow must be
                // set; otherwise the index read throws and the outer catch shows the error.
                if (chklist.SelectedItem == "Suspicious Dealer")
                {
                    
                    this.VALIDTIN.Visible = false;
                    // Only the current row is cleared. Other rows keep labels from earlier checks
                    // until a match overwrites them.
                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                    Object ValueMissing = System.Reflection.Missing.Value;
                    // The list is loaded only when the first row has a TIN. If it has none, this
                    // branch does nothing at all.
                    if (Dgv2.Rows.Count > 0 && Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != "")
                    {
                        string wordfilename1 = System.Windows.Forms.Application.StartupPath + "\\WordForms\\Hawala_List.xls";
                        // Needs Excel installed. Every check starts a new Excel process, which the
                        // finally block quits.
                        Excel.ApplicationClass objexcel = new Excel.ApplicationClass();
                        try
                        {
                        // Only the file name is given. Missing.Value fills each optional Open
                        // parameter so Excel uses its defaults.
                        Excel.Workbook objbook = objexcel.Workbooks.Open(wordfilename1, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing);
                        Excel.Worksheet objsheet = (Excel.Worksheet)objbook.ActiveSheet;
                        // The used range may not begin at row 1, so its first row plus its row
                        // count minus one gives the last used row number. A range starting at row
                        // 3 with 18 rows gives 20.
                        int lastindex = objsheet.UsedRange.Row + objsheet.UsedRange.Rows.Count - 1;
                        // st is a field, so it is reset here to stop an earlier list from mixing
                        // into this one.
                        st = null;
                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Reads from sheet row 4 through one row past the last used row. In the
                        // example above that is rows 4 to 21, or 18 entries. The last entry comes
                        // from an empty cell, and Convert.ToString turns its null Value2 into an
                        // empty string.
                        for (int j = 4; j <= lastindex + 1; j++)
                        {
                            // The array grows by one per sheet row, and each Array.Resize copies
                            // the whole array into a new one.
                            if (st != null)
                            {
                                Array.Resize(ref st, st.Length + 1);
                                // Excel cells are 1-based, so column 2 is the sheet's column B,
                                // the TIN column of this list.
                                st[st.Length - 1] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 2]).Value2);
                            }
                            else
                            {
                                // Array.Resize on a null array creates a new array of length 1, so
                                // the first entry goes into index 0.
                                int index = 0;
                                Array.Resize(ref st, 1);
                                st[index] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 2]).Value2);
                            }
                        }
                        }
                        finally
                        {
                        // Runs even if reading fails, so the workbook closes and Excel quits.
                        // Close is passed true for SaveChanges.
                        if (objexcel.Workbooks.Count != 0)
                        {
                            objexcel.Workbooks[1].Close(true, ValueMissing, ValueMissing);
                        }
                        objexcel.Quit();
                        }

                        // Every grid row is compared with every list entry. For example, 100 rows
                        // against 5,000 entries makes 500,000 comparisons. Matching is exact and
                        // case-sensitive, and the empty-text test keeps blank grid cells from
                        // matching the empty trailing entry.
                        for (i = 0; i < Dgv2.RowCount; i++)
                        {
                            for (int k = 0; k < st.Length; k++)
                            {
                                if ((Convert.ToString(Dgv2.Rows[i].Cells[1].Value)) != "" && Convert.ToString(Dgv2.Rows[i].Cells[1].Value) == st[k])
                                {
                                    this.VALIDTIN.Visible = true;
                                    Dgv2.Rows[i].Cells[6].Value = "Suspicious";
                                }
                            }
                        }
                        // Looks only at the current row, which was cleared above, so the message
                        // appears whenever that row did not match. Matches in other rows do not
                        // prevent it.
                        if (Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value == null)
                        {
                            this.VALIDTIN.Visible = false;
                            MessageBox.Show("No suspicious dealer.", "RenbeVan's MVat Audit");
                        }
                    }
                    else
                    {
                    }
                }/// END OF IF ENDS
                // Same flow as the suspicious-dealer check. Here the list supplies TINs from sheet
                // column 6 (F), and the label written is Non Filer.
                if (chklist.SelectedItem == "Non Filer")
                {
                    
                    this.VALIDTIN.Visible = false;
                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                    Object ValueMissing = System.Reflection.Missing.Value;
                    if (Dgv2.Rows.Count > 0 && Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != "")
                    {
                        // The workbook name is fixed, so a different list needs this path changed.
                        string wordfilename1 = System.Windows.Forms.Application.StartupPath + "\\WordForms\\Non_Filer_List_14-15.xlsx";
                        Excel.ApplicationClass objexcel = new Excel.ApplicationClass();
                        try
                        {
                        Excel.Workbook objbook = objexcel.Workbooks.Open(wordfilename1, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing);
                        Excel.Worksheet objsheet = (Excel.Worksheet)objbook.ActiveSheet;
                        int lastindex = objsheet.UsedRange.Row + objsheet.UsedRange.Rows.Count - 1;
                        st = null;
                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int j = 4; j <= lastindex + 1; j++)
                        {
                            if (st != null)
                            {
                                Array.Resize(ref st, st.Length + 1);
                                st[st.Length - 1] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 6]).Value2);
                            }
                            else
                            {
                                int index = 0;
                                Array.Resize(ref st, 1);
                                st[index] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 6]).Value2);
                            }
                        }
                        }
                        finally
                        {
                        if (objexcel.Workbooks.Count != 0)
                        {
                            objexcel.Workbooks[1].Close(true, ValueMissing, ValueMissing);
                        }
                        objexcel.Quit();
                        }

                        for (i = 0; i < Dgv2.RowCount; i++)
                        {
                            for (int k = 0; k < st.Length; k++)
                            {
                                if ((Convert.ToString(Dgv2.Rows[i].Cells[1].Value)) != "" && Convert.ToString(Dgv2.Rows[i].Cells[1].Value) == st[k])
                                {
                                    this.VALIDTIN.Visible = true;
                                    Dgv2.Rows[i].Cells[6].Value = "Non Filer";
                                }
                            }
                        }
                        // Unlike the other list checks, this tests whether the current row got
                        // this check's label, rather than testing for null.
                        if (Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value != "Non Filer")
                        {
                            this.VALIDTIN.Visible = false;
                            MessageBox.Show("Non Filer dealer not found.", "RenbeVan's MVAT Audit");
                        }
                    }
                    else
                    {
                        // Unlike the suspicious-dealer branch, an empty first TIN here produces a
                        // message.
                        MessageBox.Show("No records to check.", "RenbeVan's MVat Audit");
                    }
                }/// END OF IF ENDS
                // Uses the same sheet column 6 layout as the Non Filer list, but reads from a
                // different workbook and writes the label Short Filer.
                if (chklist.SelectedItem == "Short Filer")
                {
                    this.VALIDTIN.Visible = false;
                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                    Object ValueMissing = System.Reflection.Missing.Value;
                    if (Dgv2.Rows.Count > 0 && Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != "")
                    {
                        string wordfilename1 = System.Windows.Forms.Application.StartupPath + "\\WordForms\\Short_Filer_List_14-15.xlsx";
                        Excel.ApplicationClass objexcel = new Excel.ApplicationClass();
                        try
                        {
                        Excel.Workbook objbook = objexcel.Workbooks.Open(wordfilename1, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing);
                        Excel.Worksheet objsheet = (Excel.Worksheet)objbook.ActiveSheet;
                        int lastindex = objsheet.UsedRange.Row + objsheet.UsedRange.Rows.Count - 1;
                        st = null;

                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int j = 4; j <= lastindex + 1; j++)
                        {
                            if (st != null)
                            {
                                Array.Resize(ref st, st.Length + 1);
                                st[st.Length - 1] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 6]).Value2);
                            }
                            else
                            {
                                int index = 0;
                                Array.Resize(ref st, 1);
                                st[index] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 6]).Value2);
                            }
                        }
                        }
                        finally
                        {
                        if (objexcel.Workbooks.Count != 0)
                        {
                            objexcel.Workbooks[1].Close(true, ValueMissing, ValueMissing);
                        }
                        objexcel.Quit();
                        }

                        for (i = 0; i < Dgv2.RowCount; i++)
                        {
                            for (int k = 0; k < st.Length; k++)
                            {
                                if ((Convert.ToString(Dgv2.Rows[i].Cells[1].Value)) != "" && Convert.ToString(Dgv2.Rows[i].Cells[1].Value) == st[k])
                                {
                                    this.VALIDTIN.Visible = true;
                                    Dgv2.Rows[i].Cells[6].Value = "Short Filer";
                                }
                            }
                        }
                        if (Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value == null)
                        {
                            this.VALIDTIN.Visible = false;
                            MessageBox.Show("Short Filer Dealer Not Found.", "RenbeVan's MVAT Audit");
                        }
                    }
                    else
                    {
                        MessageBox.Show("No records to check.", "RenbeVan's MVat Audit");
                    }
                }/// END OF IF ENDS
                // The cancelled-registration list keeps its TINs in sheet column 2 (B), like the
                // suspicious-dealer list. Matching rows are labelled RC Cancelled.
                if (chklist.SelectedItem == "RC Cancel")
                {
                    this.VALIDTIN.Visible = false;
                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                    Object ValueMissing = System.Reflection.Missing.Value;
                    if (Dgv2.Rows.Count > 0 && Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != "")
                    {
                        string wordfilename1 = System.Windows.Forms.Application.StartupPath + "\\WordForms\\vat_Cancelled_dealers_details.xlsx";
                        Excel.ApplicationClass objexcel = new Excel.ApplicationClass();
                        try
                        {
                        Excel.Workbook objbook = objexcel.Workbooks.Open(wordfilename1, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing);
                        Excel.Worksheet objsheet = (Excel.Worksheet)objbook.ActiveSheet;
                        int lastindex = objsheet.UsedRange.Row + objsheet.UsedRange.Rows.Count - 1;
                        st = null;


                        // The message box is modal, so loading starts only after the user
                        // dismisses it.
                        MessageBox.Show("Please wait for sometime, till next message comes", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int j = 4; j <= lastindex + 1; j++)
                        {
                            if (st != null)
                            {
                                Array.Resize(ref st, st.Length + 1);
                                st[st.Length - 1] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 2]).Value2);
                            }
                            else
                            {
                                int index = 0;
                                Array.Resize(ref st, 1);
                                st[index] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 2]).Value2);
                            }
                        }
                        }
                        finally
                        {
                        if (objexcel.Workbooks.Count != 0)
                        {
                            objexcel.Workbooks[1].Close(true, ValueMissing, ValueMissing);
                        }
                        objexcel.Quit();
                        }

                        for (i = 0; i < Dgv2.RowCount; i++)
                        {
                            for (int k = 0; k < st.Length; k++)
                            {
                                if ((Convert.ToString(Dgv2.Rows[i].Cells[1].Value)) != "" && Convert.ToString(Dgv2.Rows[i].Cells[1].Value) == st[k])
                                {
                                    this.VALIDTIN.Visible = true;
                                    Dgv2.Rows[i].Cells[6].Value = "RC Cancelled";
                                }
                            }
                        }
                        if (Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value == null)
                        {
                            this.VALIDTIN.Visible = false;
                            MessageBox.Show("No RC Cancelled Dealer Found.", "RenbeVan's MVAT Audit");
                        }
                    }
                    else
                    {
                        MessageBox.Show("No records to check.", "RenbeVan's Audit Audit");
                    }
                }/// END OF IF ENDS
                // The item text compared here must match the check-list entry exactly, including
                // its spelling.
                if (chklist.SelectedItem == "Compostion Dealer")
                {
                    this.VALIDTIN.Visible = false;
                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                    Object ValueMissing = System.Reflection.Missing.Value;
                    if (Dgv2.Rows.Count > 0 && Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != "")
                    {
                        // The file name, including the space before the extension, must match the
                        // file on disk exactly, or Open fails and the outer catch shows the error.
                        string wordfilename1 = System.Windows.Forms.Application.StartupPath + "\\WordForms\\Composition_dealers .xls";
                        Excel.ApplicationClass objexcel = new Excel.ApplicationClass();
                        try
                        {
                        Excel.Workbook objbook = objexcel.Workbooks.Open(wordfilename1, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing, ValueMissing);
                        Excel.Worksheet objsheet = (Excel.Worksheet)objbook.ActiveSheet;
                        int lastindex = objsheet.UsedRange.Row + objsheet.UsedRange.Rows.Count - 1;
                        st = null;

                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // This list's data starts at sheet row 5, one row later than the other
                        // lists. A wrong start row would add a heading cell as a TIN.
                        for (int j = 5; j <= lastindex + 1; j++)
                        {
                            if (st != null)
                            {
                                Array.Resize(ref st, st.Length + 1);
                                st[st.Length - 1] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 2]).Value2);
                            }
                            else
                            {
                                int index = 0;
                                Array.Resize(ref st, 1);
                                st[index] = Convert.ToString(((Excel.Range)objsheet.Cells[j, 2]).Value2);
                            }
                        }
                        }
                        finally
                        {
                        if (objexcel.Workbooks.Count != 0)
                        {
                            objexcel.Workbooks[1].Close(true, ValueMissing, ValueMissing);
                        }
                        objexcel.Quit();
                        }

                        for (i = 0; i < Dgv2.RowCount; i++)
                        {
                            for (int k = 0; k < st.Length; k++)
                            {
                                if ((Convert.ToString(Dgv2.Rows[i].Cells[1].Value)) != "" && Convert.ToString(Dgv2.Rows[i].Cells[1].Value) == st[k])
                                {
                                    this.VALIDTIN.Visible = true;
                                    Dgv2.Rows[i].Cells[6].Value = "Composition Dealer";
                                    // The red text colour is set on the cell style. Nothing in
                                    // these handlers resets it, so it stays after later checks
                                    // write other labels into the cell.
                                    Dgv2.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        if (Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value == null)
                        {
                            this.VALIDTIN.Visible = false;
                            MessageBox.Show("No Composition dealer.", "RenbeVan's MVat Audit");
                        }
                    }
                    else
                    {
                        MessageBox.Show("No Records Found For Checking");
                    }
                }/// END OF IF ENDS
                if (chklist.SelectedItem == "Duplicate Tin")
                {
                    // Duplicate detection is in its own method. Its exceptions still reach this
                    // method's catch.
                    Duplicatetin();
                }/// END OF IF ENDS
                if (chklist.SelectedItem == "Own Tin")
                {
                    // dflag records any match. cflag is reset and never set in this block, so a
                    // run with no match ends with the "No own Tin Found" message.
                    dflag = false;
                    int indexrow = 0;
                    cflag = false;
                    int checkint = 0;
                    int ownrow = 0;
                    // Scans every data row. indexrow keeps the last match, so with matches in rows
                    // 2 and 5 (0-based) the message reports row 6.
                    for (i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv2, i))
                        {
                            // A data row whose cell 1 is null throws on ToString, and the outer
                            // catch shows the error.
                            if (Dgv2.Rows[i].Cells[1].Value.ToString() == tinvat.Text.ToString())
                            {
                                dflag = true;
                                indexrow = i;
                            }
                        }
                    }///END OF FOR LOOP IF ENDS
                    if (dflag == true)
                    {
                        /// ERROR MESSAGE NOTIFICATION
                        MessageBox.Show("Dealer Tin No. and Supplier Tin No. found same in row number:  " + (indexrow + 1) + "\n Which should not be same. Please check supplier Tin No.", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        // Returning right after the warning keeps the "not found" message from
                        // also appearing.
                        return;
                    }
                    if (!cflag)
                    {
                        MessageBox.Show("No own Tin Found", "MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }/// END OF TRY ENDS
            catch (Exception Ex)
            {
                // Shows the message of any failure from every branch, such as a missing workbook
                // or no current row.
                MessageBox.Show(Ex.Message, "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }/// END OF FUNCTION CHKLIST_SEELECTEDINDEXCHANGED
        /// <summary>
        /// Compares every pair of rows i &lt; j on column 1. It runs about n²/2 tests, so 200 rows
        /// need about 19,900 comparisons. Only row j is tested with rowHasData, and a null cell 1
        /// throws to the caller's catch.
        /// </summary>
        private void Duplicatetin()
        {
            dflag = false;
            int indexrow = 0;
            bool reqbool = false;
            cflag = false;
            int checkint = 0;
            for (int i = 0; i < Dgv2.Rows.Count; i++)
            {
                for (int j = i + 1; j < Dgv2.Rows.Count; j++)
                {

                    if (Fun.rowHasData(Dgv2, j))
                    {
                        // When several pairs match, each overwrites the stored row numbers.
                        // Duplicates at rows 1 and 3 and at rows 2 and 4 (1-based) report only 2
                        // and 4.
                        if (Dgv2.Rows[i].Cells[1].Value.ToString() == Dgv2.Rows[j].Cells[1].Value.ToString())
                        {
                            cflag = true;
                            // Both numbers are stored 1-based for display.
                            checkint = j + 1;
                            indexrow = i + 1;
                        }
                    }

                }
            }///END OF FOR LOOP IF ENDS
            // The warning names only one pair, and the grid gets focus so the user can edit the
            // rows.
            if (cflag == true)
            {
                /// ERROR MESSAGE NOTIFICATION
                MessageBox.Show("Duplicate Tin No. found in row number: " + indexrow + " and " + checkint + " \n Which should not be same.", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Dgv2.Focus();
            }/// END OF IF
            if (!cflag)
            {
                MessageBox.Show("No Duplicate Tin No. found", "RenbeVan Computation", MessageBoxButtons.OK);
            }
        }/// END OF METHOD


        private void chklist_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            // Unchecks every item other than the one being changed, so at most one item stays
            // checked.
            for (int i = 0; i < chklist.Items.Count; ++i)
                if (i != e.Index) chklist.SetItemChecked(i, false);
        }

        private void Dgv2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Runs on every cell click, header clicks included, passing the whole Dgv2 grid to
            // MakeSerieal.
            MakeSerieal(Dgv2);
        }

        private void btnmergetin_Click(object sender, EventArgs e)
        {
            // Merging runs only when the grid has more than one row. Otherwise the click does
            // nothing.
            if (Dgv2.Rows.Count > 1)
            {
                MessageBox.Show("Please Wait Your data Merging is Proceed.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Rows.Count is read again on every pass, so the bounds shrink as rows are
                // removed.
                for (int i = 0; i < Dgv2.Rows.Count; i++)
                {
                    for (int j = i + 1; j < Dgv2.Rows.Count; j++)
                    {
                        // Only row j is checked with rowHasData. Row i is assumed to hold a TIN in
                        // cell 1.
                        if (Fun.rowHasData(Dgv2, j))
                        {
                            if ((Dgv2.Rows[i].Cells[1].Value.ToString()) == (Dgv2.Rows[j].Cells[1].Value.ToString()))
                            {
                                // Columns 2 to 4 of the two rows are added into row i. For
                                // example, row i with 100, 10, 1 and row j with 50, 5, 0.5 become
                                // 150, 15, 1.5 in row i.
                                string TinNo = Dgv2.Rows[i].Cells[1].Value.ToString();
                                double TurnOverTaxAble = Convert.ToDouble(Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value)));
                                double TurnOverTaxAble1 = Convert.ToDouble(Fun.setValue(Convert.ToString(Dgv2.Rows[j].Cells[2].Value)));
                                double InputTaxAmt = Convert.ToDouble(Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value)));
                                double InputTaxAmt1 = Convert.ToDouble(Fun.setValue(Convert.ToString(Dgv2.Rows[j].Cells[3].Value)));
                                double InputTaxAmt24 = Convert.ToDouble(Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[4].Value)));
                                double InputTaxAmt241 = Convert.ToDouble(Fun.setValue(Convert.ToString(Dgv2.Rows[j].Cells[4].Value)));
                                double TurnOverTaxable = TurnOverTaxAble + TurnOverTaxAble1;
                                double InputTaxAmtAdd = InputTaxAmt + InputTaxAmt1;
                                double InputTaxAmt24Add = InputTaxAmt24 + InputTaxAmt241;
                                // Writes back the same TIN. The summed cells now hold double
                                // values.
                                Dgv2.Rows[i].Cells[1].Value = TinNo;
                                Dgv2.Rows[i].Cells[2].Value = TurnOverTaxable;
                                Dgv2.Rows[i].Cells[3].Value = InputTaxAmtAdd;
                                Dgv2.Rows[i].Cells[4].Value = InputTaxAmt24Add;
                                // After the removal, the next row moves into index j. The
                                // decrement makes that row the next one compared, so three equal
                                // TINs all fold into the first row.
                                Dgv2.Rows.Remove(Dgv2.Rows[j]);
                                j--;
                            }
                        }
                    }
                }
                // Shown after the scan whether or not any rows were merged.
                MessageBox.Show("Data Merging SuccessFully Complited.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
            }
        }
    }
}
