/*
 * Handlers on the return-entry form check the dealer grid Dgv against reference lists and a TIN
 * validator, fill the return period from the selected customer's record, and drive editing of the
 * second grid Dgv1. Each list check opens a workbook in the WordForms folder beside the executable
 * through Excel interop. It copies one column, from sheet row 4 down, into the shared array field
 * st, quits Excel, then compares every grid row's first cell with every entry as exact text.
 * Results go to column 5 of Dgv: the check-box handlers add the codes 1 to 5 to whatever the cell
 * already holds, while the button and the rdb handlers replace its text. The customer lookup also
 * copies TIN, code, year and dates into the form fields tinno, custcode, yrid, fdate and tdate.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmRegReturnAnn : Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Checks every Dgv row against the column B entries of the list workbook and overwrites
        /// column 5 with "Suspicious" on a match, replacing any codes the check boxes left there.
        /// Any exception, including one from opening the workbook, goes to Fun.RaiseError, and the
        /// finally block forces a garbage collection whether the check succeeded or threw.
        /// </summary>
        private void btnChkDealer_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag column starts hidden and is shown again only if some row matches below.
                VALIDTIN.Visible = false;
                // The current row's flag is cleared first, so it shows only this run's result.
                Dgv.Rows[Dgv.CurrentRow.Index].Cells[5].Value = null;
                // The check runs only when the grid has rows and the first row's first cell is
                // non-empty; Convert.ToString turns a null cell into "", so a null and an empty
                // first cell both lead to the "No records" message.
                if (Dgv.Rows.Count > 0 && Convert.ToString(Dgv.Rows[0].Cells[0].Value) != "")
                {
                    // Missing.Value fills every optional COM parameter of Workbooks.Open, so Excel
                    // applies its defaults for them.
                    object missing = System.Reflection.Missing.Value;
                    // The path is fixed relative to the executable's folder; i serves only as the
                    // first array index below.
                    int i; string path = Application.StartupPath + "\\WordForms\\Hawala_List.xls";
                    // A new Excel instance is started on each run and ended by Quit after reading,
                    // so no instance is reused between clicks.
                    Microsoft.Office.Interop.Excel.ApplicationClass ac = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    Microsoft.Office.Interop.Excel.Workbook xDoc = ac.Workbooks.Open(path, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    Microsoft.Office.Interop.Excel.Worksheet xWord = (Microsoft.Office.Interop.Excel.Worksheet)xDoc.ActiveSheet;
                    // Cellcount is the sheet row number of the last used row: first used row plus
                    // used row count minus one. For a used range starting at row 2 with 30 rows it
                    // is 31, so the loop below reads B4 to B31, 28 values.
                    Int32 Cellcount = xWord.UsedRange.Row + xWord.UsedRange.Rows.Count - 1;
                    // st is a form field shared with the other list checks, so it is reset here to
                    // drop the entries of whichever list was read last.
                    st = null;
                    // Sheet rows 1 to 3 are skipped; reading starts at row 4 and ends at Cellcount
                    // inclusive.
                    for (int m = 4; m < Cellcount + 1; m++)
                    {
                        if (st != null)
                        {
                            //Resize only (n+1)th array element      
                            Array.Resize<string>(ref st, st.Length + 1);
                            // Value2 of a blank cell is null and Convert.ToString turns it into
                            // "", so blank list cells become empty entries; a numeric cell becomes
                            // its number text, e.g. 123 becomes "123" and will not match a grid
                            // cell holding "0123".
                            st[st.Length - 1] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                        }
                        else
                        {
                            // On the first pass st is null, so it is created with one element and
                            // the first value goes into slot 0.
                            i = 0;
                            Array.Resize<string>(ref st, 1);
                            st[i] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                        }
                    }
                    // The workbook opened above is the only one in this new instance, so
                    // Workbooks[1] (1-based) is that workbook; it is closed with the save flag set
                    // before Quit ends the instance.
                    if (ac.Workbooks.Count != 0)
                        ((Microsoft.Office.Interop.Excel._Workbook)ac.Workbooks[1]).Close(true, missing, missing);
                    ac.Quit();

                    // found records whether any row in the whole grid matched, not just the
                    // current one.
                    bool found = false;
                    // Every row is compared with every list entry, so the work grows with rows
                    // times entries; a row whose text appears twice in the list is simply given
                    // the same value twice.
                    for (int j = 0; Dgv.RowCount > j; j++)
                    {
                        for (int a = 0; st.Length > a; a++)
                        {
                            // Matching is exact, case-sensitive string equality on the first cell;
                            // empty grid cells are excluded, so the empty entries made from blank
                            // list cells never match.
                            if (Convert.ToString(Dgv.Rows[j].Cells[0].Value) != "" && (Convert.ToString(Dgv.Rows[j].Cells[0].Value) == (st[a]).ToString()))
                            {
                                VALIDTIN.Visible = true;
                                found = true;
                                // Only column 5 of a matching row changes; rows that do not match
                                // keep whatever earlier checks wrote there, apart from the current
                                // row cleared at the top.
                                Dgv.Rows[j].Cells[5].Value = "Suspicious";
                            }
                        }
                    }
                    // The message is shown, and the column hidden, only when no row matched.
                    if (!found)
                    {
                        VALIDTIN.Visible = false;
                        MessageBox.Show("No suspicious dealer.", "RenbeVan's Computation Audit");
                    }
                }
                else
                {
                    // Shown when the grid is empty or its first row's first cell is blank, even if
                    // later rows hold data.
                    MessageBox.Show("No records to check.", "RenbeVan's Computation Audit");
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with the handler name and the main form file name instead of
                // being rethrown.
                Fun.RaiseError(ex, "btnChkDealer_Click", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Keeps returntype in step with the filing type and, for an annual return, sets the period
        /// from the first of April of the year text's first part to the 31st of March of its second
        /// part.
        /// </summary>
        private void FillingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // returntype is updated on every change, even while the year or customer is still
            // unselected.
            returntype = FillingType.Text;
            // Dates are set only when both a year and a customer are selected, and only for
            // "Annual"; other filing types leave fromdate and todate as they are.
            if (YearID.SelectedIndex != -1 && CustomerCode.SelectedIndex != -1)
            {
                if (FillingType.Text == "Annual")
                {
                    // The year text is read by position: characters 0-3 give the start year and
                    // characters 5-8 the end year, so a text of the form AAAA-BBBB yields
                    // 01/04/AAAA and 31/03/BBBB. A year text shorter than nine characters makes
                    // Substring throw.
                    fromdate.Text = "01/04/" + YearID.Text.Substring(0, 4).ToString();
                    todate.Text = "31/03/" + YearID.Text.Substring(5, 4).ToString();
                }
            }
        }

        /// <summary>
        /// Runs after the customer box validates; it loads the customer's TIN and, while the period
        /// is still blank, picks filing type, form type and first period from the customer's flag
        /// columns, then copies the form's key values into fields.
        /// </summary>
        private void CustomerCode_Validated(object sender, EventArgs e)
        {
            if (YearID.SelectedIndex !=-1 && CustomerCode.SelectedIndex != -1)
            {
                // The query is parameterised; the year and customer code come from Selected_values
                // of the two boxes, not from their display text.
                string strql = "select TINVAT,lylBelow12,lyl12to1lac,lylabove1lac,newregistration,challantype from Customer where yearid=@yearid and CustomerCode=@CustomerCode";
                // Ds and Da are form fields, replaced on every validation; the result table is
                // named "Temp".
                Ds = new DataSet();
                Da = new SqlDataAdapter(strql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", CustomerCode.Selected_values);
                Da.Fill(Ds, "Temp");
                // When no Customer row matches, Tinvat keeps whatever it showed before and the
                // dates are not touched, yet the fields at the end are still copied.
                if (Ds.Tables["Temp"].Rows.Count>0)
                {
                    Tinvat.Text = Ds.Tables["Temp"].Rows[0]["TINVAT"].ToString(); 
                    // The flags are tested in order and only the first that reads "True" applies;
                    // a boolean value prints as "True" or "False" and a database null prints as
                    // "", which matches no branch. Every branch also needs fromdate to still show
                    // the blank pattern "  /  /", so a period already entered is never
                    // overwritten.
                    if ((Ds.Tables["Temp"].Rows[0]["lylBelow12"].ToString() == "True") && (fromdate.Text == "  /  /"))
                    {
                        // Each branch takes FormType from challantype and marks the return
                        // Original; branches differ only in filing type and period end.
                        FormType.Text = Ds.Tables["Temp"].Rows[0]["challantype"].ToString();
                        ReturnType.Text = "Original";
                        FillingType.Text = "Six-Monthly";
                        // The six-month period runs from 01/04 to 30/09, both in the start year
                        // taken from characters 0-3 of the year text.
                        fromdate.Text = "01/04/" + YearID.Text.Substring(0, 4).ToString();
                        todate.Text = "30/09/" + YearID.Text.Substring(0, 4).ToString();
                        
                    }
                    else if ((Ds.Tables["Temp"].Rows[0]["lyl12to1lac"].ToString() == "True") && (fromdate.Text == "  /  /"))
                    {
                        FormType.Text = Ds.Tables["Temp"].Rows[0]["challantype"].ToString();
                        ReturnType.Text = "Original";
                        // Quarterly gives a first period of 01/04 to 30/06 of the start year.
                        FillingType.Text = "Quarterly";
                        fromdate.Text = "01/04/" + YearID.Text.Substring(0, 4).ToString();
                        todate.Text = "30/06/" + YearID.Text.Substring(0, 4).ToString();
                    }
                    else if ((Ds.Tables["Temp"].Rows[0]["lylabove1lac"].ToString() == "True") && (fromdate.Text == "  /  /"))
                    {
                        FormType.Text = Ds.Tables["Temp"].Rows[0]["challantype"].ToString();
                        ReturnType.Text = "Original";
                        // Monthly gives a first period of 01/04 to 30/04 of the start year.
                        FillingType.Text = "Monthly";
                        fromdate.Text = "01/04/" + YearID.Text.Substring(0, 4).ToString();
                        todate.Text = "30/04/" + YearID.Text.Substring(0, 4).ToString();
                    }
                    else if ((Ds.Tables["Temp"].Rows[0]["newregistration"].ToString() == "True") && (fromdate.Text == "  /  /"))
                    {
                        // A new registration gets the same quarterly first period as the middle
                        // flag, but only when none of the three earlier flags reads "True".
                        FormType.Text = Ds.Tables["Temp"].Rows[0]["challantype"].ToString();
                        ReturnType.Text = "Original";
                        FillingType.Text = "Quarterly";
                        fromdate.Text = "01/04/" + YearID.Text.Substring(0, 4).ToString();
                        todate.Text = "30/06/" + YearID.Text.Substring(0, 4).ToString();
                    }
                   
                }
                // These fields are refreshed after every validation with both boxes selected, even
                // when no customer row was found, so they mirror what the controls show at that
                // moment.
                tinno = Tinvat.Text;
                custcode = CustomerCode.Text;
                yrid = YearID.Text;
                fdate = fromdate.Text;
                tdate = todate.Text;
            }
            else
                Tinvat.Text = "";
        }

        private void ReturnType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ReturnType_Validated(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// When ticked, validates the TINCUSTOMER cell of each data row with valid.ValidateTINNo
        /// and adds code 1 to column 5 of rows that fail; unticking does no work and leaves
        /// existing codes in place.
        /// </summary>
        private void chkTIN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bln;
                if (chkTIN.Checked == true)
                {
                    if (Dgv.Rows.Count > 0)
                    {
                        // Nothing is checked unless row 0 has data by Fun.rowHasData; otherwise
                        // the flag column is hidden and the loop is skipped.
                        if ((Fun.rowHasData(Dgv, 0)) && (Dgv.RowCount >= 1))
                        {
                            for (int i = 0; i < Dgv.Rows.Count; i++)
                            {
                                // Rows without data, rows whose first cell is null and rows whose
                                // first cell starts with "REMAIN" in any letter case are skipped
                                // and keep their column 5 value.
                                if (Fun.rowHasData(Dgv, i))
                                {
                                    if (Dgv.Rows[i].Cells[0].Value != null)
                                    {
                                        if (!Dgv[0, i].Value.ToString().StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture))
                                        {
                                            // The column is made visible for every row that is
                                            // checked, whether or not its TIN fails.
                                            VALIDTIN.Visible = true;
                                            
                                            // The TIN is read by column name, not by index; a null
                                            // TINCUSTOMER value makes ToString throw, and the
                                            // catch then reports it and ends the loop for the
                                            // remaining rows.
                                            bln = valid.ValidateTINNo(Dgv.Rows[i].Cells["TINCUSTOMER"].Value.ToString());
                                            if (bln == false)
                                            {
                                                // Code 1 leads the codes this row already holds,
                                                // once, whatever other rows hold.
                                                msg = Convert.ToString(Dgv.Rows[i].Cells[5].Value);
                                                // The "1" goes in front with no comma after it, so a
                                                // cell holding ",2" from the suspicious check
                                                // becomes "1,2", the same form that check builds
                                                // when it runs second.
                                                if (!(msg.Contains("1")))
                                                    msg = "1" + msg;
                                                Dgv.Rows[i].Cells[5].Value = msg;  
                                            }
                                        }
                                    }
                                }
                            }
                          
                        }
                        else
                        {
                            VALIDTIN.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "CheckTIN_CheckedChanged", "frmRegReturnAnn.cs");
            }
        }

        /// <summary>
        /// When ticked, reads column B of the same list workbook the button uses and adds code 2 to
        /// column 5 of every matching row instead of replacing its text; unticking does no work.
        /// </summary>
        private void chkSuspicious_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSuspicious.Checked == true)
                {
                    // Same guard as the button, but here a grid whose first row's first cell is
                    // blank is skipped with no message.
                    if (Dgv.Rows.Count > 0 && Convert.ToString(Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        object missing = System.Reflection.Missing.Value;
                        int i; string path = Application.StartupPath + "\\WordForms\\Hawala_List.xls";
                        Microsoft.Office.Interop.Excel.ApplicationClass ac = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        Microsoft.Office.Interop.Excel.Workbook xDoc = ac.Workbooks.Open(path, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        Microsoft.Office.Interop.Excel.Worksheet xWord = (Microsoft.Office.Interop.Excel.Worksheet)xDoc.ActiveSheet;
                        Int32 Cellcount = xWord.UsedRange.Row + xWord.UsedRange.Rows.Count - 1;
                        st = null;
                        // This notice blocks until it is dismissed; the workbook is already open
                        // while it waits, and reading starts only afterwards.
                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int m = 4; m < Cellcount + 1; m++)
                        {
                            if (st != null)
                            {
                                //Resize only (n+1)th array element      
                                Array.Resize<string>(ref st, st.Length + 1);
                                // Same reading as the button: column B from row 4 to the last used
                                // row, blank cells becoming "".
                                st[st.Length - 1] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                            }
                            else
                            {
                                i = 0;
                                Array.Resize<string>(ref st, 1);
                                st[i] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                            }
                        }
                        if (ac.Workbooks.Count != 0)
                            ((Microsoft.Office.Interop.Excel._Workbook)ac.Workbooks[1]).Close(true, missing, missing);
                        ac.Quit();

                        bool found = false;
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int a = 0; st.Length > a; a++)
                            {
                                if (Convert.ToString(Dgv.Rows[j].Cells[0].Value) != "" && (Convert.ToString(Dgv.Rows[j].Cells[0].Value) == (st[a]).ToString()))
                                {
                                    VALIDTIN.Visible = true;
                                    // found is set for any match, even when the row already
                                    // carried code 2 from an earlier run.
                                    found = true;
                                    
                                    // Code 2 is added once to the codes this row already
                                    // holds. For example, a row whose TIN failed ("1") and that
                                    // is on the list gets "1,2".
                                    msg = Convert.ToString(Dgv.Rows[j].Cells[5].Value);
                                    if (!(msg.Contains("2")))
                                    {
                                        // On an empty cell the result starts with a comma: null
                                        // becomes "" and then ",2".
                                        msg = msg + ",2";
                                    }
                                    Dgv.Rows[j].Cells[5].Value = msg;
                                }
                            }
                        }
                        // The "not found" message, and hiding the column, need no row matched here
                        // and no code from another check on the current row.
                        if (!found && Dgv.Rows[Dgv.CurrentRow.Index].Cells[5].Value == null)
                        {
                            VALIDTIN.Visible = false;
                            MessageBox.Show("No suspicious dealer.", "RenbeVan's Computation Audit");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "chkSuspicious_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Checks the non-filer list workbook, reading column E instead of B, and adds code 3 to
        /// matching rows; it follows the same open, read, quit and compare steps as the suspicious
        /// check, and unticking does no work.
        /// </summary>
        private void chkNonFiler_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNonFiler.Checked == true)
                {
                    if (Dgv.Rows.Count > 0 && Convert.ToString(Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        object missing = System.Reflection.Missing.Value;
                        // This list is an .xlsx file in the same WordForms folder; Workbooks.Open
                        // takes it through the same call as the .xls list.
                        int i; string path = Application.StartupPath + "\\WordForms\\Non_Filer_List_14-15.xlsx";
                        Microsoft.Office.Interop.Excel.ApplicationClass ac = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        Microsoft.Office.Interop.Excel.Workbook xDoc = ac.Workbooks.Open(path, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        Microsoft.Office.Interop.Excel.Worksheet xWord = (Microsoft.Office.Interop.Excel.Worksheet)xDoc.ActiveSheet;
                        Int32 Cellcount = xWord.UsedRange.Row + xWord.UsedRange.Rows.Count - 1;
                        // After this reset st holds only the non-filer entries, not those of any
                        // list read earlier.
                        st = null;
                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int m = 4; m < Cellcount + 1; m++)
                        {
                            if (st != null)
                            {
                                //Resize only (n+1)th array element      
                                Array.Resize<string>(ref st, st.Length + 1);
                                // Column E is read here, unlike the column B read for the
                                // suspicious and cancellation lists.
                                st[st.Length - 1] = Convert.ToString((xWord.get_Range("E" + m.ToString(), Type.Missing)).Value2);
                            }
                            else
                            {
                                i = 0;
                                Array.Resize<string>(ref st, 1);
                                st[i] = Convert.ToString((xWord.get_Range("E" + m.ToString(), Type.Missing)).Value2);
                            }
                        }
                        if (ac.Workbooks.Count != 0)
                            ((Microsoft.Office.Interop.Excel._Workbook)ac.Workbooks[1]).Close(true, missing, missing);
                        ac.Quit();

                        bool found = false;
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int a = 0; st.Length > a; a++)
                            {
                                // Entries from column E are compared with the same exact-text rule
                                // as the other lists.
                                if (Convert.ToString(Dgv.Rows[j].Cells[0].Value) != "" && (Convert.ToString(Dgv.Rows[j].Cells[0].Value) == (st[a]).ToString()))
                                {
                                    VALIDTIN.Visible = true;
                                    found = true;
                                    
                                    // Code 3 marks a non-filer match, added once to this row's
                                    // own codes.
                                    msg = Convert.ToString(Dgv.Rows[j].Cells[5].Value);
                                    if (!(msg.Contains("3")))
                                    {
                                        msg = msg + ",3";
                                    }
                                    Dgv.Rows[j].Cells[5].Value = msg;
                                }
                            }
                        }
                        // As in the suspicious check, the message needs no match anywhere in the
                        // grid and no code already on the current row, so a current row flagged by
                        // another check suppresses it.
                        if (!found && Dgv.Rows[Dgv.CurrentRow.Index].Cells[5].Value == null)
                        {
                            VALIDTIN.Visible = false;
                            MessageBox.Show("Non Filer dealer not found.", "RenbeVan's MVat Audit");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "chkNonFiler_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Checks the short-filer list, reading column E from row 4, and appends code 4 to matching
        /// rows; unticking does no work and leaves earlier codes.
        /// </summary>
        private void chkShortFiler_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string path;
                object missing;
                if (chkShortFiler.Checked == true)
                {
                    if (Dgv.Rows.Count > 0 && Convert.ToString(Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        missing = System.Reflection.Missing.Value;
                        int i; path = Application.StartupPath + "\\WordForms\\Short_Filer_List_14-15.xlsx";
                        Microsoft.Office.Interop.Excel.ApplicationClass ac = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        Microsoft.Office.Interop.Excel.Workbook xDoc = ac.Workbooks.Open(path, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        Microsoft.Office.Interop.Excel.Worksheet xWord = (Microsoft.Office.Interop.Excel.Worksheet)xDoc.ActiveSheet;
                        Int32 Cellcount = xWord.UsedRange.Row + xWord.UsedRange.Rows.Count - 1;
                        st = null;
                        // As in the other check-box handlers, this notice waits for the user while
                        // the workbook is already open.
                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int m = 4; m < Cellcount + 1; m++)
                        {
                            if (st != null)
                            {
                                //Resize only (n+1)th array element      
                                Array.Resize<string>(ref st, st.Length + 1);
                                st[st.Length - 1] = Convert.ToString((xWord.get_Range("E" + m.ToString(), Type.Missing)).Value2);
                            }
                            else
                            {
                                i = 0;
                                Array.Resize<string>(ref st, 1);
                                st[i] = Convert.ToString((xWord.get_Range("E" + m.ToString(), Type.Missing)).Value2);
                            }
                        }
                        if (ac.Workbooks.Count != 0)
                            ((Microsoft.Office.Interop.Excel._Workbook)ac.Workbooks[1]).Close(true, missing, missing);
                        ac.Quit();

                        bool found = false;
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int a = 0; st.Length > a; a++)
                            {
                                if (Convert.ToString(Dgv.Rows[j].Cells[0].Value) != "" && (Convert.ToString(Dgv.Rows[j].Cells[0].Value) == (st[a]).ToString()))
                                {
                                    VALIDTIN.Visible = true;
                                    found = true;
                                    // Code 4 marks a short-filer match and is appended to this
                                    // row's own codes once.
                                    msg = Convert.ToString(Dgv.Rows[j].Cells[5].Value);
                                    if (!(msg.Contains("4")))
                                    {
                                        msg = msg + ",4";
                                    }
                                    Dgv.Rows[j].Cells[5].Value = msg;
                                }
                            }
                        }
                        if (!found && Dgv.Rows[Dgv.CurrentRow.Index].Cells[5].Value == null)
                        {
                            VALIDTIN.Visible = false;
                            MessageBox.Show("Short Filer Dealer Not Found.", "RenbeVan's Computation Audit");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "chkShortFiler_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Checks the cancelled-registration list, reading column B from row 4, and appends code 5
        /// to matching rows; unticking does no work.
        /// </summary>
        private void chkRCCancel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRCCancel.Checked == true)
                {
                    if (Dgv.Rows.Count > 0 && Convert.ToString(Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        object missing = System.Reflection.Missing.Value;
                        int i; string path = Application.StartupPath + "\\WordForms\\vat_Cancelled_dealers_details.xlsx";
                        Microsoft.Office.Interop.Excel.ApplicationClass ac = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        Microsoft.Office.Interop.Excel.Workbook xDoc = ac.Workbooks.Open(path, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        Microsoft.Office.Interop.Excel.Worksheet xWord = (Microsoft.Office.Interop.Excel.Worksheet)xDoc.ActiveSheet;
                        Int32 Cellcount = xWord.UsedRange.Row + xWord.UsedRange.Rows.Count - 1;
                        st = null;
                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int m = 4; m < Cellcount + 1; m++)
                        {
                            if (st != null)
                            {
                                //Resize only (n+1)th array element      
                                Array.Resize<string>(ref st, st.Length + 1);
                                st[st.Length - 1] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                            }
                            else
                            {
                                i = 0;
                                Array.Resize<string>(ref st, 1);
                                st[i] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                            }
                        }
                        if (ac.Workbooks.Count != 0)
                            ((Microsoft.Office.Interop.Excel._Workbook)ac.Workbooks[1]).Close(true, missing, missing);
                        ac.Quit();

                        bool found = false;
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int a = 0; st.Length > a; a++)
                            {
                                if (Convert.ToString(Dgv.Rows[j].Cells[0].Value) != "" && (Convert.ToString(Dgv.Rows[j].Cells[0].Value) == (st[a]).ToString()))
                                {
                                    VALIDTIN.Visible = true;
                                    found = true;
                                    // Code 5 marks a cancelled-registration match and is appended
                                    // to this row's own codes once.
                                    msg = Convert.ToString(Dgv.Rows[j].Cells[5].Value);
                                    if (!(msg.Contains("5")))
                                    {
                                        msg = msg + ",5";
                                    }
                                    Dgv.Rows[j].Cells[5].Value = msg;
                                }
                            }
                        }
                        if (!found && Dgv.Rows[Dgv.CurrentRow.Index].Cells[5].Value == null)
                        {
                            VALIDTIN.Visible = false;
                            MessageBox.Show("No RC Cancelled Dealer Found.", "RenbeVan's Computation Audit");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "chkRCCancel_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

        private void Dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        private void Dgv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds a row to Dgv1 only when the last row has non-null values in its first three
        /// columns; a cell holding "" counts as filled here, since only null is tested.
        /// </summary>
        private void addNewRowToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (Dgv1[0, Dgv1.RowCount - 1].Value == null || Dgv1[1, Dgv1.RowCount - 1].Value == null || Dgv1[2, Dgv1.RowCount - 1].Value == null)
            {
                MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Dgv1.Rows.Add();
                // The new row becomes current at its first column, so entry continues there.
                Dgv1.CurrentCell = Dgv1[0, Dgv1.RowCount - 1];
            }
        }

        /// <summary>
        /// MakePurchaseNet runs after Fun.RemoveRow, so whatever it reads from Dgv1 no longer
        /// includes the removed row.
        /// </summary>
        private void deleteRowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(Dgv1);
            MakePurchaseNet();
        }

        /// <summary>
        /// After each cell edit check_tin runs first, then maketotal1 runs both before and after
        /// Maketotal for the current row, so its second pass sees anything Maketotal changed.
        /// </summary>
        private void Dgv1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            check_tin(Dgv1);
            maketotal1(Dgv1);
            Maketotal(Convert.ToInt32(Dgv1.CurrentRow.Index));
            maketotal1(Dgv1);

        }

        /// <summary>
        /// The grid reuses its editing TextBox across cells, so the key handler is removed every
        /// time and added back only for columns 1 and 2; without the removal, handlers would pile
        /// up on the control and stay attached while other columns are edited.
        /// </summary>
        private void Dgv1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tx1 = e.Control as TextBox;
            tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
            if (Dgv1.CurrentCell.ColumnIndex == 1 || Dgv1.CurrentCell.ColumnIndex == 2)
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);

        }

        /// <summary>
        /// Enter moves right along the row and wraps to column 0 after the column at ColumnCount -
        /// 3, so Enter never reaches the last two columns; with 8 columns, Enter on column 5
        /// returns to column 0 of the same row. Delete stores an empty string in the current cell,
        /// not null.
        /// </summary>
        private void Dgv1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (Dgv1.CurrentCell.ColumnIndex != Dgv1.ColumnCount - 3)
                    Dgv1.CurrentCell = Dgv1[Dgv1.CurrentCell.ColumnIndex + 1, Dgv1.CurrentCell.RowIndex];
                else
                    Dgv1.CurrentCell = Dgv1[0, Dgv1.CurrentCell.RowIndex];
            }
            else if (e.KeyCode == Keys.Delete)
                Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[Dgv1.CurrentCell.ColumnIndex].Value = "";
        }

        /// <summary>
        /// Right-click opens contextMenuStrip2 at the pointer; Control.MousePosition is in screen
        /// coordinates, which the Show(Point) overload takes.
        /// </summary>
        private void Dgv1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip2.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Alternate TIN check, run only while chkTIN is ticked like chkTIN_CheckedChanged, but it
        /// writes "Invalid Tin" or "Valid Tin" into column 5, replacing any codes, for every row it
        /// checks.
        /// </summary>
        private void rdbchkTIN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bln;
                if (chkTIN.Checked == true)
                {
                    if (Dgv.Rows.Count > 0)
                    {
                        if ((Fun.rowHasData(Dgv, 0)) && (Dgv.RowCount >= 1))
                        {
                            for (int i = 0; i < Dgv.Rows.Count; i++)
                            {
                                if (Fun.rowHasData(Dgv, i))
                                {
                                    if (Dgv.Rows[i].Cells[0].Value != null)
                                    {
                                        if (!Dgv[0, i].Value.ToString().StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture))
                                        {
                                            VALIDTIN.Visible = true;
                                            // Both outcomes are written, so afterwards each
                                            // checked row shows only its TIN result and no earlier
                                            // code.
                                            bln = valid.ValidateTINNo(Dgv.Rows[i].Cells["TINCUSTOMER"].Value.ToString());
                                            if (bln == false)
                                            {
                                                Dgv.Rows[i].Cells[5].Value = "Invalid Tin";
                                            }
                                            else
                                                Dgv.Rows[i].Cells[5].Value = "Valid Tin";
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            VALIDTIN.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "rdbcheckTIN_CheckedChanged", "frmRegReturnAnn.cs");
            }
        }

        /// <summary>
        /// Alternate suspicious check, run only while chkSuspicious is ticked; it reads the same
        /// list as the button and overwrites column 5 with "Suspicious" on matches. Unlike the
        /// button it does not clear the current row first, so earlier text stays on rows that do
        /// not match.
        /// </summary>
        private void rdbSuspicious_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSuspicious.Checked == true)
                {
                    if (Dgv.Rows.Count > 0 && Convert.ToString(Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        object missing = System.Reflection.Missing.Value;
                        int i; string path = Application.StartupPath + "\\WordForms\\Hawala_List.xls";
                        Microsoft.Office.Interop.Excel.ApplicationClass ac = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        Microsoft.Office.Interop.Excel.Workbook xDoc = ac.Workbooks.Open(path, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        Microsoft.Office.Interop.Excel.Worksheet xWord = (Microsoft.Office.Interop.Excel.Worksheet)xDoc.ActiveSheet;
                        Int32 Cellcount = xWord.UsedRange.Row + xWord.UsedRange.Rows.Count - 1;
                        st = null;
                        MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        for (int m = 4; m < Cellcount + 1; m++)
                        {
                            if (st != null)
                            {
                                //Resize only (n+1)th array element      
                                Array.Resize<string>(ref st, st.Length + 1);
                                st[st.Length - 1] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                            }
                            else
                            {
                                i = 0;
                                Array.Resize<string>(ref st, 1);
                                st[i] = Convert.ToString((xWord.get_Range("B" + m.ToString(), Type.Missing)).Value2);
                            }
                        }
                        if (ac.Workbooks.Count != 0)
                            ((Microsoft.Office.Interop.Excel._Workbook)ac.Workbooks[1]).Close(true, missing, missing);
                        ac.Quit();

                        bool found = false;
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int a = 0; st.Length > a; a++)
                            {
                                if (Convert.ToString(Dgv.Rows[j].Cells[0].Value) != "" && (Convert.ToString(Dgv.Rows[j].Cells[0].Value) == (st[a]).ToString()))
                                {
                                    VALIDTIN.Visible = true;
                                    found = true;
                                    Dgv.Rows[j].Cells[5].Value = "Suspicious";
                                }
                            }
                        }
                        // Unlike the check-box version, the message depends only on this run's
                        // matches, not on any code already on the current row.
                        if (!found)
                        {
                            VALIDTIN.Visible = false;
                            MessageBox.Show("No suspicious dealer.", "RenbeVan's MVat Audit");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "rdbSuspicious_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

    }
    
}
