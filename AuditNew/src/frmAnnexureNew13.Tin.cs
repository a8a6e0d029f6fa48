/*
 * Handles the TIN checks of the annexure form: dragging two panels with the mouse, labelling grid
 * rows as valid or invalid TINs, keeping a few sum boxes current, and flagging Dgv2 dealers
 * against lists read from Excel workbooks. The check boxes of the Other's tab behave as one group:
 * checking chkTIN, chkSuspicious, chkNonFiler or chkShortFiler clears the others shown here, and
 * chkOwnTin is cleared only by chkTIN. Clearing a box fires its own CheckedChanged handler. The
 * three list checks share the st and Stdealername fields, which are filled in step so that index k
 * in st matches the dealer name at index k. Each list check then matches Dgv2 column 1 against st
 * and writes a label to column 6 and a name to column 7. Errors in the TIN and list handlers go to
 * Fun.RaiseError with a label string and do not escape the event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using AuditNew.Interfaces;
using Mvat_Computation;
using System.Globalization;


namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Itest
    {
        #region Public Events

        //To drag panel
        private void PanelE6_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves PanelE6 by how far the pointer has travelled from PanelMouseDownLocation, the
            // point that PanelGrid_MouseDown records in this file. e.X and e.Y are in the panel's
            // own coordinates and the panel moves along with the pointer, so the grabbed spot
            // stays under the cursor. Pressed at (10, 5) and moved to (14, 8), the panel shifts 4
            // right and 3 down.
            if (e.Button == MouseButtons.Left)
            {
                PanelE6.Left += e.X - PanelMouseDownLocation.X;
                PanelE6.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
        /// <summary>
        /// Records where the left button went down, in panel coordinates. Both MouseMove handlers
        /// measure their offsets from this shared field, so it has to be set before a drag starts.
        /// Presses of other buttons leave the last value unchanged.
        /// </summary>
        private void PanelGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;
        }
        private void PanelGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Uses the same offset rule as PanelE6: on each move while the left button is
                // held, the difference from the press point is added to Left and Top. Moves with
                // other buttons do nothing.
                PanelGrid.Left += e.X - PanelMouseDownLocation.X;
                PanelGrid.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
        #endregion

        #region ValidateTin

        /// <summary>
        /// Writes a Valid TIN or Invalid TIN label into every Dgv1 row, using the layout that
        /// i_ButtonSelection chooses. For C-C1 the TIN is read from column 2 and the label goes to
        /// column 6; for D-D1 the TIN is column 1 and the label goes to column 9. Any other
        /// selection runs the loop without changing anything. An empty grid throws on Rows[0] and
        /// ends in the catch, while a first cell with no value shows the No records message
        /// instead.
        /// </summary>
        private void btnValidTIN_Click(object sender, EventArgs e)
        {
            try
            {
                if (Dgv1.Rows[0].Cells[0].Value != null)
                {
                    for (int i = 0; i < Dgv1.RowCount; i++)
                    {

                        if (i_ButtonSelection == "C-C1")
                        {
                            // A null TIN cell is passed as an empty string. A row is marked
                            // invalid only when validation fails and its column 0 holds a value,
                            // so a row with an empty first cell is labelled Valid TIN whatever its
                            // TIN.
                            if (!(Valid.ValidateTINNo(Convert.ToString(Dgv1.Rows[i].Cells[2].Value != null ? Dgv1.Rows[i].Cells[2].Value : ""))) && Dgv1.Rows[i].Cells[0].Value != null)
                            {
                                Dgv1.Rows[i].Cells[6].Value = "Invalid TIN";
                            }
                            else
                            {
                                Dgv1.Rows[i].Cells[6].Value = "Valid TIN";
                            }
                            // Shows the label column on each pass through the loop, so it becomes
                            // visible as soon as one row is processed.
                            Dgv1.Columns["ValidateTIN"].Visible = true;
                        }
                        if (i_ButtonSelection == "D-D1")
                        {
                            // Runs MakeDataGridCalculation once per row, before that row's TIN is
                            // checked, so a grid of n rows is recalculated n times.
                            MakeDataGridCalculation();
                            // Follows the same rule as C-C1, but the TIN sits in column 1. An
                            // empty first cell again gives Valid TIN.
                            if (!(Valid.ValidateTINNo(Convert.ToString(Dgv1.Rows[i].Cells[1].Value != null ? Dgv1.Rows[i].Cells[1].Value : ""))) && Dgv1.Rows[i].Cells[0].Value != null)
                            {
                                Dgv1.Rows[i].Cells[9].Value = "Invalid TIN";
                            }
                            else
                            {
                                Dgv1.Rows[i].Cells[9].Value = "Valid TIN";
                            }
                            Dgv1.Columns["ValidateTIN"].Visible = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No records to check.", "RenbeVan's Audit 704", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Ex)
            {
                // Any failure in the loop stops the remaining rows and is reported under the
                // labels given here.
                Fun.RaiseError(Ex, "button5_Click", "frmAnnexureNew");
            }
        }
        /// <summary>
        /// Handles the J-J1 to J-J4 variant for Dgv2, where the TIN is column 0 and the label goes
        /// to the column named ValidateTIN. The guard tests the cell object Dgv2.Rows[0].Cells[0]
        /// rather than its Value, so the message box appears only when that object is null. An
        /// empty grid throws on Rows[0] and is reported through the catch.
        /// </summary>
        private void btnValidateTINJ_Click(object sender, EventArgs e)
        {
            try
            {
                if (Dgv2.Rows[0].Cells[0] != null)
                {
                    for (int i = 0; i < Dgv2.RowCount; i++)
                    {
                        // For selections outside J-J1 to J-J4 every row stays unchanged. Because
                        // the column is shown inside this branch, it also stays hidden when no row
                        // matches.
                        if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J4")
                        {
                            Dgv2.Columns["ValidateTIN"].Visible = true;
                            // Here the checked cell and the non-null test are the same column 0.
                            // An empty TIN cell therefore becomes an empty string but is labelled
                            // Valid TIN, because the Invalid branch needs that cell to hold a
                            // value.
                            if (!(Valid.ValidateTINNo(Convert.ToString(Dgv2.Rows[i].Cells[0].Value != null ? Dgv2.Rows[i].Cells[0].Value : ""))) && Dgv2.Rows[i].Cells[0].Value != null)
                            {
                                Dgv2.Rows[i].Cells["ValidateTIN"].Value = "Invalid TIN";
                            }
                            else
                            {
                                Dgv2.Rows[i].Cells["ValidateTIN"].Value = "Valid TIN";
                            }

                        }
                    }
                }
                else
                {
                    MessageBox.Show("No records to check.", "RenbeVan's Audit 704", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "btnValidateTINJ_Click", "frmAnnexureNew");
            }
        }

        #endregion

        #region
        /// <summary>
        /// Keeps txtPGross and txtPTotal equal to net plus tax. The raw tax text copied into
        /// txtPTotal is replaced by the sum before the handler returns.
        /// </summary>
        private void txtPTax_TextChanged(object sender, EventArgs e)
        {
            String sta = txtPTax.Text;
            txtPTotal.Text = txtPTax.Text;


            // Fun.Val reads an empty or unfinished box as 0 and keeps decimals. For example, net
            // 1000 and tax 50.5 give 1050.5.
            double sum = Fun.Val(txtPNet.Text) + Fun.Val(txtPTax.Text);
            // Convert.ToString on a double formats with the current culture, so the decimal
            // separator shown in Gross follows the user's regional settings.
            txtPGross.Text = Convert.ToString(sum);

            sum = Fun.Val(txtPNet.Text) + Fun.Val(txtPTax.Text);
            // Total gets the same net-plus-tax value as Gross. For example, an empty net box and a
            // tax of 12 put 12 in both.
            txtPTotal.Text = sum.ToString();

        }
        #endregion

        #region
        /// <summary>
        /// Leaving the tax box does nothing here, since txtPTax_TextChanged has already updated
        /// Gross and Total on every change of the text.
        /// </summary>
        private void txtPTax_Leave(object sender, EventArgs e)
        {


        }
        #endregion


        #region
        /// <summary>
        /// Total.Text is assigned in txt55BNet_TextChanged, which raises this event whenever the
        /// value changes, and the event then has no further effect.
        /// </summary>
        private void Total_TextChanged(object sender, EventArgs e)
        {


        }

        #endregion


        #region
        /// <summary>
        /// Recomputes Total only when the 55B net text changes, reading txt52ANet as it stands at
        /// that moment.
        /// </summary>
        private void txt55BNet_TextChanged(object sender, EventArgs e)
        {

            // This sums 52A net and 55B net into Total. For example, 200 and 300.5 give 500.5. An
            // empty or unfinished box counts as 0.
            double sum = Fun.Val(txt52ANet.Text) + Fun.Val(txt55BNet.Text);
            Total.Text = Convert.ToString(sum);

        }
        #endregion

        #region Other's Tab
        /// <summary>
        /// When the box is checked, validates every Dgv2 TIN and records in flgchktin whether any
        /// was invalid; unchecking does nothing. It first clears the other five boxes, which raises
        /// the handlers of any that were checked. The NonFiler and ShortFiler handlers hide
        /// VALIDTIN in that case, and this handler shows it again later.
        /// </summary>
        private void chkTIN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkTIN.Checked == true)
                {
                    chkSuspicious.Checked = false;
                    chkShortFiler.Checked = false;
                    chkNonFiler.Checked = false;
                    chkRCCancel.Checked = false;
                    chkOwnTin.Checked = false;
                    bool status = false;
                    // Reset before the loop so the flag reflects this run alone. It ends true if
                    // at least one validated row failed, and false when none failed or no row was
                    // validated.
                    flgchktin = false;
                    if (Dgv2.Rows.Count > 0)
                    {
                        // Nothing is validated unless row 0 has data. Otherwise the ValidateTIN
                        // column is hidden, and labels already in column 6 are left as they are.
                        if (Fun.rowHasData(Dgv2, 0) && Dgv2.RowCount >= 1)
                        {
                            for (int j = 0; j < Dgv2.Rows.Count; j++)
                            {

                                // Rows without data are skipped, so their column 6 keeps whatever
                                // an earlier check wrote there.
                                if (Fun.rowHasData(Dgv2, j))
                                {
                                    if (Dgv2.Rows[j].Cells[1].Value != null)
                                    {
                                        // Rows whose column 1 begins with REMAIN, compared
                                        // case-insensitively in the current culture, are not
                                        // validated; for example Remainder is skipped. A null
                                        // column 1 also skips the row.
                                        if (!Dgv2[1, j].Value.ToString().StartsWith("REMAIN", true, CultureInfo.CurrentCulture))
                                        {
                                            VALIDTIN.Visible = true;
                                            // The TIN comes from the column named tinvat. A null
                                            // value there throws on ToString, and the catch then
                                            // ends the whole loop, leaving later rows unlabelled.
                                            status = valid.ValidateTINNo(Dgv2.Rows[j].Cells["tinvat"].Value.ToString());
                                            if (!(status))
                                            {
                                                // These labels are spelled Invalid Tin and Valid
                                                // Tin, which differ in case from the Valid TIN
                                                // labels that the button handlers write.
                                                Dgv2.Rows[j].Cells[6].Value = "Invalid Tin";
                                                flgchktin = true;
                                            }
                                            else
                                                Dgv2.Rows[j].Cells[6].Value = "Valid Tin";
                                        }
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
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "CheckTIN_CheckedChanged", "frmAnnexureNew13.cs");
            }

        }

        /// <summary>
        /// When checked, and only for periods starting before the fixed cutoff, loads a dealer list
        /// from an Excel workbook. Each Dgv2 row whose column 1 matches a list entry is flagged
        /// Suspicious along with the dealer's name. From the cutoff on, the box unchecks itself and
        /// shows a message; that uncheck re-enters this handler, which then does nothing.
        /// Unchecking does not clear earlier flags or colours.
        /// </summary>
        private void chkSuspicious_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSuspicious.Checked == true)
                {
                    // txtFromDt is parsed with the current culture. Text that is not a date throws
                    // and is reported by the catch, so no list is loaded.
                    DateTime myDt = Convert.ToDateTime(txtFromDt.Text);

                    DateTime minsus = new DateTime(2017, 4, 1);
                    if (myDt >= minsus)
                    {
                        chkSuspicious.Checked = false;
                        MessageBox.Show("As Latest detail list of Suspecious delears is not available on \"mahagst.gov.in\", We are unable to provide this facility.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        chkTIN.Checked = false;
                        chkShortFiler.Checked = false;
                        chkNonFiler.Checked = false;
                        chkRCCancel.Checked = false;
                        VALIDTIN.Visible = false;
                        DealerName.Visible = false;


                        // The list is read only when the first grid row has a value in column 1.
                        // Otherwise the handler stops after clearing the other boxes and hiding
                        // the two columns.
                        if ((Dgv2.Rows.Count > 0) && (Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != ""))
                        {
                            // The path is built from the application's start-up folder, so the
                            // workbook must be in the WordForms subfolder next to the executable.
                            string strFilePath = Application.StartupPath + @"\WordForms\Hawala_List.xls";

                            object oMissing2 = System.Reflection.Missing.Value;
                            // Starts Excel through COM interop. An exception before the Close and
                            // Quit calls below skips both of them.
                            Microsoft.Office.Interop.Excel.ApplicationClass app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                            Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(strFilePath, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2);
                            // Both shared arrays are reset so that entries from an earlier list
                            // are dropped. They are grown together, so index k in st and in
                            // Stdealername always comes from the same worksheet row.
                            st = null;
                            Stdealername = null;
                            int i;
                            // The message box is modal, so reading starts only after the user
                            // closes it.
                            MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            for (int wSCards = 1; wSCards <= workbook.Sheets.Count; wSCards++)
                            {
                                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[wSCards];
                                // Reads each sheet from row 4 to its last used row, taking column
                                // 2 as the TIN and column 3 as the name. The last row is
                                // UsedRange.Row plus its row count minus 1. A used range that
                                // starts at row 2 and has 9 rows ends at row 10, so rows 4 to 10
                                // give 7 entries. A sheet whose used range ends before row 4 adds
                                // nothing.
                                for (int ctr = worksheet.UsedRange.Row + worksheet.UsedRange.Rows.Count - 1, j = 4; j < ctr + 1; j++)
                                {
                                    // The arrays grow by one per row through Array.Resize, which
                                    // copies them each time, and the else branch creates the first
                                    // one-element arrays. Convert.ToString turns the null Value2
                                    // of an empty cell into an empty string, so no entry is null.
                                    if ((st != null) && (Stdealername != null))
                                    {
                                        Array.Resize(ref st, st.Length + 1);
                                        st[st.Length - 1] = Convert.ToString(worksheet.Cells[j, 2].Value2);
                                        Array.Resize(ref Stdealername, Stdealername.Length + 1);
                                        Stdealername[Stdealername.Length - 1] = Convert.ToString(worksheet.Cells[j, 3].Value2);
                                    }
                                    else
                                    {
                                        i = 0;
                                        Array.Resize(ref st, 1);
                                        st[i] = Convert.ToString(worksheet.Cells[j, 2].Value2);
                                        i = 0;
                                        Array.Resize(ref Stdealername, 1);
                                        Stdealername[i] = Convert.ToString(worksheet.Cells[j, 3].Value2);
                                    }
                                }
                            }
                            // Closes the first open workbook with its save flag set to true, then
                            // quits Excel.
                            if (app.Workbooks.Count > 0) ((Microsoft.Office.Interop.Excel._Workbook)app.Workbooks[1]).Close(true, oMissing2, oMissing2);
                            app.Quit();
                            // If no sheet yielded a row, st is still null here. st.Length then
                            // throws, and the catch reports it without touching the grid.
                            for (int m = 0; m < Dgv2.RowCount; m++)
                            {
                                for (int n = 0; n < st.Length; n++)
                                {
                                    // Rows with an empty column 1 never match. For a match, the
                                    // inner foreach repeats the marking for every equal entry in
                                    // st, so a TIN listed twice is marked four times with the same
                                    // values.
                                    if ((Convert.ToString(Dgv2.Rows[m].Cells[1].Value) != "") && (Convert.ToString(Dgv2.Rows[m].Cells[1].Value) == st[n].ToString()))
                                    {
                                        foreach (String lookupItem in st)
                                        {
                                            if (Dgv2.Rows[m].Cells[1].Value.ToString() == lookupItem)
                                            {
                                                // A six-column grid is widened to eight so that
                                                // columns 6 and 7 exist for the label and the name,
                                                // and column 6 of the current row is cleared. This
                                                // needs a current row, or the access throws into the
                                                // catch.
                                                if (Dgv2.ColumnCount == 6)
                                                {
                                                    Dgv2.ColumnCount = 8;
                                                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                                                }
                                                string item = lookupItem;
                                                // Array.IndexOf returns the first position of the
                                                // TIN, so with duplicates the name always comes from
                                                // the first listing. With st = {A, B, A}, the name
                                                // for A is taken from index 0.
                                                String toldealer = Array.IndexOf(st, lookupItem).ToString();
                                                int val = Convert.ToInt32(toldealer);
                                                string dealername = Stdealername.GetValue(val).ToString();
                                                VALIDTIN.Visible = true;
                                                DealerName.Visible = true;
                                                Dgv2.Rows[m].Cells[6].Value = "Suspicious";
                                                Dgv2.Rows[m].Cells[7].Value = dealername;

                                                // Each matched row is painted yellow on red across
                                                // columns 0 to 7. Rows that do not match keep their
                                                // current colours, since nothing here resets styles.
                                                Dgv2.Rows[m].Cells[0].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[1].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[2].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[3].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[4].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[5].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[6].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[7].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[0].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[1].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[2].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[3].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[4].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[5].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[6].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[7].Style.BackColor = Color.Red;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                else { }
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "rdbChkSuspicious_CheckedChanged", "frmRegReturnAnnJ1.cs");
            }
            finally
            {
                // Runs a full garbage collection whether the handler finished or threw.
                GC.Collect();
            }
        }
        /// <summary>
        /// Follows the same flow as chkSuspicious, with a different workbook and the NonFiler
        /// label. It hides VALIDTIN and DealerName on every change, including when another box
        /// unchecks it, before testing anything else.
        /// </summary>
        private void chkNonFiler_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                VALIDTIN.Visible = false;
                DealerName.Visible = false;

                if (chkNonFiler.Checked == true)
                {
                    DateTime myDt = Convert.ToDateTime(txtFromDt.Text);

                    DateTime minsus = new DateTime(2017, 4, 1);
                    if (myDt >= minsus)
                    {
                        chkNonFiler.Checked = false;
                        MessageBox.Show("As Latest detail list of Non Filer delears is not available on \"mahagst.gov.in\", We are unable to provide this facility.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        chkTIN.Checked = false;
                        chkSuspicious.Checked = false;
                        chkShortFiler.Checked = false;
                        chkRCCancel.Checked = false;
                        VALIDTIN.Visible = false;
                        DealerName.Visible = false;


                        if ((Dgv2.Rows.Count > 0) && (Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != ""))
                        {
                            string strFilePath = Application.StartupPath + @"\WordForms\Non_Filer_List_14-15.xls";
                            object oMissing2 = System.Reflection.Missing.Value;
                            Microsoft.Office.Interop.Excel.ApplicationClass app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                            Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(strFilePath, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2);
                            // Only st is reset here, and Stdealername keeps its old array until
                            // the first row is read. There Array.Resize to length 1 keeps the old
                            // element 0 and the next line overwrites it, so from the first row on
                            // both arrays grow in step.
                            st = null;
                            int i;
                            MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            for (int wSCards = 1; wSCards <= workbook.Sheets.Count; wSCards++)
                            {
                                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[wSCards];
                                // This workbook's columns are taken the other way round: column 5
                                // is the TIN and column 4 the dealer name, again from row 4 to the
                                // last used row.
                                for (int ctr = worksheet.UsedRange.Row + worksheet.UsedRange.Rows.Count - 1, j = 4; j < ctr + 1; j++)
                                {
                                    // This branch also grows Stdealername, which the first-row
                                    // branch has always set by this point.
                                    if (st != null)
                                    {
                                        Array.Resize(ref st, st.Length + 1);
                                        st[st.Length - 1] = Convert.ToString(worksheet.Cells[j, 5].Value2);
                                        Array.Resize(ref Stdealername, Stdealername.Length + 1);
                                        Stdealername[Stdealername.Length - 1] = Convert.ToString(worksheet.Cells[j, 4].Value2);
                                    }
                                    else
                                    {
                                        i = 0;
                                        Array.Resize(ref st, 1);
                                        st[i] = Convert.ToString(worksheet.Cells[j, 5].Value2);
                                        i = 0;
                                        Array.Resize(ref Stdealername, 1);
                                        Stdealername[i] = Convert.ToString(worksheet.Cells[j, 4].Value2);
                                    }
                                }
                            }
                            if (app.Workbooks.Count > 0) ((Microsoft.Office.Interop.Excel._Workbook)app.Workbooks[1]).Close(true, oMissing2, oMissing2);
                            app.Quit();
                            for (int m = 0; m < Dgv2.RowCount; m++)
                            {
                                // If no sheet yielded a row, st is null and st.Length throws into
                                // the catch.
                                for (int n = 0; n < st.Length; n++)
                                {
                                    if ((Convert.ToString(Dgv2.Rows[m].Cells[1].Value) != "") && (Convert.ToString(Dgv2.Rows[m].Cells[1].Value) == st[n].ToString()))
                                    {
                                        foreach (String lookupItem in st)
                                        {
                                            if (Dgv2.Rows[m].Cells[1].Value.ToString() == lookupItem)
                                            {
                                                // Besides widening the grid to eight columns, this
                                                // variant clears both column 6 and column 7 of the
                                                // current row.
                                                if (Dgv2.ColumnCount == 6)
                                                {
                                                    Dgv2.ColumnCount = 8;
                                                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                                                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[7].Value = null;
                                                }
                                                string item = lookupItem;
                                                String toldealer = Array.IndexOf(st, lookupItem).ToString();
                                                int val = Convert.ToInt32(toldealer);
                                                string dealername = Stdealername.GetValue(val).ToString();
                                                VALIDTIN.Visible = true;
                                                DealerName.Visible = true;
                                                // Writes the NonFiler label and the listed name,
                                                // then paints columns 0 to 7 yellow on red, as the
                                                // suspicious check does.
                                                Dgv2.Rows[m].Cells[6].Value = "NonFiler";
                                                Dgv2.Rows[m].Cells[7].Value = dealername;

                                                Dgv2.Rows[m].Cells[0].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[1].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[2].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[3].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[4].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[5].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[6].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[7].Style.ForeColor = Color.Yellow;
                                                Dgv2.Rows[m].Cells[0].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[1].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[2].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[3].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[4].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[5].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[6].Style.BackColor = Color.Red;
                                                Dgv2.Rows[m].Cells[7].Style.BackColor = Color.Red;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "rdbchkNonFiler_CheckedChanged", "frmRegReturnAnnJ1.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Follows the same structure as chkNonFiler, with its own workbook and the ShortFiler
        /// label. The @ before EventArgs is C#'s verbatim-identifier prefix and names the ordinary
        /// EventArgs type.
        /// </summary>
        private void chkShortFiler_CheckedChanged(object sender, @EventArgs e)
        {
            try
            {
                VALIDTIN.Visible = false;
                DealerName.Visible = false;

                if (chkShortFiler.Checked == true)
                {
                    DateTime myDt = Convert.ToDateTime(txtFromDt.Text);

                    DateTime minsus = new DateTime(2017, 4, 1);
                    if (myDt >= minsus)
                    {
                        chkShortFiler.Checked = false;
                        MessageBox.Show("As Latest detail list of Short Filer delears is not available on \"mahagst.gov.in\", We are unable to provide this facility.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        chkTIN.Checked = false;
                        chkSuspicious.Checked = false;
                        chkNonFiler.Checked = false;
                        chkRCCancel.Checked = false;
                        VALIDTIN.Visible = false;
                        DealerName.Visible = false;


                        if ((Dgv2.Rows.Count > 0) && (Convert.ToString(Dgv2.Rows[0].Cells[1].Value) != ""))
                        {
                            string strFilePath = Application.StartupPath + @"\WordForms\Short_Filer_List_15-16.xls";
                            object oMissing2 = System.Reflection.Missing.Value;
                            Microsoft.Office.Interop.Excel.ApplicationClass app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                            Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(strFilePath, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2, oMissing2);
                            // Uses the same reset rule as the NonFiler check: st is cleared here
                            // and Stdealername is restarted by the first-row branch.
                            st = null;
                            int i;
                            MessageBox.Show("Please wait for sometime.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            for (int wSCards = 1; wSCards <= workbook.Sheets.Count; wSCards++)
                            {
                                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[wSCards];
                                // Column 5 is read as the TIN and column 4 as the name, from row 4
                                // to the last used row of each sheet.
                                for (int ctr = worksheet.UsedRange.Row + worksheet.UsedRange.Rows.Count - 1, j = 4; j < ctr + 1; j++)
                                {
                                    if (st != null)
                                    {
                                        Array.Resize(ref st, st.Length + 1);
                                        st[st.Length - 1] = Convert.ToString(worksheet.Cells[j, 5].Value2);
                                        Array.Resize(ref Stdealername, Stdealername.Length + 1);
                                        Stdealername[Stdealername.Length - 1] = Convert.ToString(worksheet.Cells[j, 4].Value2);
                                    }
                                    else
                                    {
                                        i = 0;
                                        Array.Resize(ref st, 1);
                                        st[i] = Convert.ToString(worksheet.Cells[j, 5].Value2);
                                        i = 0;
                                        Array.Resize(ref Stdealername, 1);
                                        Stdealername[i] = Convert.ToString(worksheet.Cells[j, 4].Value2);
                                    }
                                }
                            }
                            if (app.Workbooks.Count > 0) ((Microsoft.Office.Interop.Excel._Workbook)app.Workbooks[1]).Close(true, oMissing2, oMissing2);
                            app.Quit();

                            for (int m = 0; m < Dgv2.RowCount; m++)
                            {
                                // When no sheet yielded a row, st is null and this loop throws
                                // into the catch before any row is changed.
                                for (int n = 0; n < st.Length; n++)
                                {
                                    if ((Convert.ToString(Dgv2.Rows[m].Cells[1].Value) != "") && (Convert.ToString(Dgv2.Rows[m].Cells[1].Value) == st[n].ToString()))
                                    {
                                        foreach (String lookupItem in st)
                                        {
                                            if (Dgv2.Rows[m].Cells[1].Value.ToString() == lookupItem)
                                            {
                                                // Widens the grid to eight columns and clears
                                                // columns 6 and 7 of the current row, the same as
                                                // the NonFiler check.
                                                if (Dgv2.ColumnCount == 6)
                                                {
                                                    Dgv2.ColumnCount = 8;
                                                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[6].Value = null;
                                                    Dgv2.Rows[Dgv2.CurrentRow.Index].Cells[7].Value = null;
                                                }
                                                string item = lookupItem;
                                                String toldealer = Array.IndexOf(st, lookupItem).ToString();
                                                int val = Convert.ToInt32(toldealer);
                                                string dealername = Stdealername.GetValue(val).ToString();
                                                VALIDTIN.Visible = true;
                                                DealerName.Visible = true;
                                                // Unlike the other two list checks, only columns 6
                                                // and 7 change colour, to blue text, and the
                                                // backgrounds stay as they were.
                                                Dgv2.Rows[m].Cells[6].Value = "ShortFiler";
                                                Dgv2.Rows[m].Cells[6].Style.ForeColor = Color.Blue;
                                                Dgv2.Rows[m].Cells[7].Value = dealername;
                                                Dgv2.Rows[m].Cells[7].Style.ForeColor = Color.Blue;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        else { }
                    }
                }
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "rdbChkShortFiler_CheckedChanged", "frmRegReturnAnnJ1.cs");
            }

            finally
            {

                // Collects garbage after every run, on success or failure, like the other two list
                // handlers.
                GC.Collect();

            }
        }
        #endregion
    }
}
