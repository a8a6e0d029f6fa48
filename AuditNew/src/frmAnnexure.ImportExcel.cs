/*
 * Lets the user pick a spreadsheet, checks the file's name against the expected name for the
 * selected annexure, and copies qualifying worksheet rows into the grid Dgv1 through Excel
 * automation. importexcel branches on the form's i_ButtonSelection and, for some layouts, on
 * m_EntryType. Each branch calls getDelearName, compares the chosen file's short name with the
 * field filename, opens the workbook read-only, walks the rows and fills grid cells; two layouts
 * also add amounts into total text boxes. CloseExcel ends each import by closing the workbooks and
 * quitting Excel, and a cancelled dialog leads to SetDataIntoGrid instead. The class field i
 * serves as the sheet row counter, and the local l counts grid rows written in the current call.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
namespace AuditNew
{
    public partial class frmAnnexure : Form, Interfaces.Itest
    {
        /// <summary>
        /// Runs at most one import branch per call: the i_ButtonSelection tests are separate if
        /// statements, but they compare against distinct literal strings, so only one can match. A
        /// chosen file with a selection matching none of them imports nothing and shows no message.
        /// Inside the branches that also test m_EntryType, a value other than the two checked
        /// likewise leaves the grid unchanged without a message.
        /// </summary>
        public void importexcel()
        {
            // Index of the next grid row to fill, starting at 0 on every call and advanced only
            // when a sheet row passes its branch's non-empty test. Writing to Rows[l] right after
            // Rows.Add() reaches the newly added row only when Dgv1 holds no rows on entry; with
            // rows already present, l would address an earlier row.
            int l = 0;
            // A new dialog is created on each call, so no folder or file choice is carried over
            // from an earlier import by this object.
            OpenFileDialog objGetDLookup = new OpenFileDialog();
            // The filter lists .xls files first but also offers all files, so the extension is not
            // what decides acceptance; the exact name comparison in each branch is the gate.
            objGetDLookup.Filter = "Excel File (*.xls)|*.xls|All Files (*.*)|*.*";
            // Only an OK result starts an import; any other result, such as Cancel, falls to the
            // final else, which refills the grid through SetDataIntoGrid for the current
            // selection.
            if (objGetDLookup.ShowDialog() == DialogResult.OK)
            {
                // An OK result with an empty FileName skips every branch, so nothing is imported,
                // no message appears, and SetDataIntoGrid is not called either.
                if (objGetDLookup.FileName != "")
                {
                    // K-K1 is the only layout read from row 1 of the active sheet instead of from
                    // row 6, and it maps six scattered sheet columns into six consecutive grid
                    // columns.
                    if (i_ButtonSelection == "K-K1")
                    {
                        // Every branch calls getDelearName before its name check, passing the
                        // annexure label and frmPart1.Audit13newid; the comparison below reads
                        // filename after this call, so any value the call assigns to it is the one
                        // checked.
                        getDelearName("Annexure-K", frmPart1.Audit13newid);
                        // SafeFileName is the name without its folder, and string == is an exact,
                        // case-sensitive ordinal comparison, so "A.xls" and "a.xls" do not match.
                        // A mismatch goes to the else branch, shows a message, and never starts
                        // Excel.
                        if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                        {
                            // Starts a separate Excel instance for this import; CloseExcel quits
                            // it after the rows are copied.
                            Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                            // Opens the chosen file with ReadOnly true, the third argument, so the
                            // import does not write to the file on disk.
                            Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            // b1 is the workbook whose sheet is read below; CloseExcel closes b1
                            // first and then oBook.
                            Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            // Reads whichever sheet is active when the workbook opens, so the data
                            // must sit on the sheet that was active when the file was last saved.
                            Excel.Worksheet w1 = (Excel.Worksheet)b1.ActiveSheet;
                            // Number of the last used row: the used range's first row plus its row
                            // count minus one. Example: a used range starting at row 3 and
                            // spanning 20 rows gives 3 + 20 - 1 = 22.
                            int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                            // i is a class member, not a local, so after the loop it keeps the row
                            // number where scanning stopped, and other code reading i sees that
                            // value.
                            i = 1;
                            // Visits rows while i is below the computed last row: with the value
                            // 22 from the example and a start of 1, rows 1 through 21 are read. If
                            // the last row is at or below the start row, the body never runs and
                            // no grid row is added.
                            for (; unused > i; i++)
                            {
                                // A sheet row is copied only when columns 1, 5, 7, 8, 9 and 10 all
                                // hold something. Convert.ToString on a blank cell's null Value2
                                // returns an empty string, so blank cells fail Length > 0 instead
                                // of throwing; rows with any of these six blank, such as headings
                                // or spacer rows, are skipped and do not advance l.
                                if (Convert.ToString(((Excel.Range)w1.Cells[i, 1]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 9]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 10]).Value2).Length > 0)
                                {
                                    // Appends an empty grid row, which the following lines fill by
                                    // index l; this layout needs at least six grid columns.
                                    Dgv1.Rows.Add();
                                    // Sheet columns 1, 5, 7, 8, 9 and 10 land in grid columns 0 to
                                    // 5 in that order, each as the string form of Value2, so
                                    // numbers arrive as their raw value rather than as the cell's
                                    // displayed formatting.
                                    Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 1]).Value2);
                                    Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                    Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                    Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2);
                                    Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 9]).Value2);
                                    Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 10]).Value2);
                                    // Advances l only after a row was written, keeping l equal to
                                    // the number of grid rows added in this call.
                                    l++;
                                }
                            }
                            // Closes both workbooks without saving and quits Excel; it comes after
                            // the loop so the sheet stays open while its cells are read.
                            CloseExcel(oExcel, oBook, b1);
                        }
                        else
                        {
                            // Shown when the picked file's short name differs from filename; the
                            // text names the expected file, and no grid row is added.
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    // I-I1 reads the active sheet from row 6, fills ten grid columns, and adds
                    // four of the copied values into running totals on the form.
                    if (i_ButtonSelection == "I-I1")
                    {
                        getDelearName("Annexure-I", frmPart1.Audit13newid);
                        if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                            Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            // Like K-K1, this layout reads the active sheet rather than a sheet
                            // chosen by position.
                            Excel.Worksheet w1 = (Excel.Worksheet)b1.ActiveSheet;
                            int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                            // Reading starts at row 6, so rows 1 to 5 are never examined whatever
                            // they contain; every layout except K-K1 uses this start.
                            i = 6;
                            for (; unused > i; i++)
                            {
                                // A row qualifies when sheet columns 2, 4, 5 and 6 are non-empty;
                                // sheet columns 3 and 7 to 11 are copied even when blank, arriving
                                // as empty strings.
                                if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 6]).Value2).Length > 0)
                                {
                                    Dgv1.Rows.Add();
                                    // Sheet columns 2 to 6 go to grid columns 0 to 4, and sheet
                                    // columns 7 to 11 go to grid columns 5 to 9, so grid index
                                    // equals sheet column minus two throughout.
                                    Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                    Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                    Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                    Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 6]).Value2).Length != 0)
                                    {
                                        Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 6]).Value2);
                                    }
                                    Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                    Dgv1.Rows[l].Cells[6].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2);
                                    Dgv1.Rows[l].Cells[7].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 9]).Value2);
                                    Dgv1.Rows[l].Cells[8].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 10]).Value2);
                                    Dgv1.Rows[l].Cells[9].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 11]).Value2);
                                    // Adds grid column 8, taken from sheet column 10, to the
                                    // number already in txtInterestPaid, both read through
                                    // Fun.Val, and writes the sum back as text. The boxes are not
                                    // cleared here, so each import adds onto what they already
                                    // show: a box reading 150 and a row value of 25 becomes 175.
                                    txtInterestPaid.Text = Convert.ToString(Fun.Val(txtInterestPaid.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[l].Cells[8].Value)));
                                    // Same accumulation for txtAmt1, using grid column 9, which
                                    // holds sheet column 11.
                                    txtAmt1.Text = Convert.ToString(Fun.Val(txtAmt1.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[l].Cells[9].Value)));
                                    // txtAmountTotal accumulates grid column 5, which holds sheet
                                    // column 7.
                                    txtAmountTotal.Text = Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[l].Cells[5].Value)));
                                    // txtInterestTotal accumulates grid column 6, which holds
                                    // sheet column 8. Each sum reads back the grid cell just
                                    // written, so the totals match the values the grid shows.
                                    txtInterestTotal.Text = Convert.ToString(Fun.Val(txtInterestTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[l].Cells[6].Value)));
                                    l++;
                                }
                            }
                            CloseExcel(oExcel, oBook, b1);
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    // H-H1 reads the active sheet from row 6, copies six sheet columns and adds
                    // one computed column.
                    if (i_ButtonSelection == "H-H1")
                    {
                        getDelearName("Annexure-H", frmPart1.Audit13newid);
                        if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                            Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            Excel.Worksheet w1 = (Excel.Worksheet)b1.ActiveSheet;
                            int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                            i = 6;
                            for (; unused > i; i++)
                            {
                                // Only sheet columns 2 and 5 must be non-empty; the other copied
                                // columns may be blank.
                                if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2).Length > 0)
                                {
                                    Dgv1.Rows.Add();
                                    // Sheet columns 2, 3, 5, 6, 7 and 9 fill grid columns 0 to 5;
                                    // sheet columns 4 and 8 are not read.
                                    Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                    Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                    Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                    Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 6]).Value2);
                                    Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                    Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 9]).Value2);
                                    // Grid column 6 is sheet column 7 times sheet column 9 divided
                                    // by 100.0, each parsed through Fun.Val from the sheet rather
                                    // than from grid text. Example: 2000 and 5 give 2000 * 5 /
                                    // 100.0 = 100. Dividing by a double literal keeps fractions,
                                    // so 250 and 3 give 7.5.
                                    Dgv1.Rows[l].Cells[6].Value = Convert.ToString(Fun.Val(Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2)) * Fun.Val(Convert.ToString(((Excel.Range)w1.Cells[i, 9]).Value2)) / 100.0);
                                    l++;
                                }
                            }
                            CloseExcel(oExcel, oBook, b1);
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    // D-D1 reads the active sheet from row 6 and copies sheet columns 2 to 8
                    // straight into grid columns 0 to 6, with no gaps and no totals.
                    if (i_ButtonSelection == "D-D1")
                    {
                        getDelearName("Annexure-D", frmPart1.Audit13newid);
                        if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                            Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            Excel.Worksheet w1 = (Excel.Worksheet)b1.ActiveSheet;
                            int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                            i = 6;
                            for (; unused > i; i++)
                            {
                                // A row qualifies when sheet columns 2 and 3 are non-empty;
                                // columns 4 to 8 are copied even when blank.
                                if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2).Length > 0)
                                {
                                    Dgv1.Rows.Add();
                                    Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                    Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                    Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                    Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                    Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 6]).Value2);
                                    Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                    Dgv1.Rows[l].Cells[6].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2);
                                    l++;
                                }
                            }
                            CloseExcel(oExcel, oBook, b1);
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    // C-C1 reads the active sheet from row 6 and copies sheet columns 2 to 6 into
                    // grid columns 0 to 4.
                    if (i_ButtonSelection == "C-C1")
                    {
                        getDelearName("Annexure-C", frmPart1.Audit13newid);
                        if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                            Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            Excel.Worksheet w1 = (Excel.Worksheet)b1.ActiveSheet;
                            int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                            i = 6;
                            for (; unused > i; i++)
                            {
                                // Sheet columns 2 and 5 must be non-empty; columns 3, 4 and 6 may
                                // be blank, and a blank column 6 adds nothing useful to the total
                                // below.
                                if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2).Length > 0)
                                {
                                    Dgv1.Rows.Add();
                                    Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                    Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                    Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                    Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                    Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 6]).Value2);
                                    // Adds grid column 4, taken from sheet column 6, onto
                                    // txtAmountTotal; as in I-I1 the box is not reset, so repeated
                                    // imports keep adding to it.
                                    txtAmountTotal.Text = Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[l].Cells[4].Value)));
                                    l++;
                                }
                            }
                            CloseExcel(oExcel, oBook, b1);
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    // B-B2 selects by m_EntryType which annexure label getDelearName receives,
                    // VATRAO giving Annexure-A and CSTRAO giving Annexure-B, while the reading
                    // code is the same for both.
                    if (i_ButtonSelection == "B-B2")
                    {
                        if (m_EntryType == "VATRAO")
                        {
                            getDelearName("Annexure-A", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                // Reads the second worksheet by position, counting from 1 as Excel
                                // collections do, rather than the active sheet, so the workbook
                                // needs at least two sheets and their order matters.
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[2];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    // Only sheet column 2 must be non-empty; columns 3 and 4 are
                                    // copied even when blank.
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        // Sheet columns 2, 3 and 4 go to grid columns 0, 1 and 2.
                                        Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                        // The CSTRAO branch differs from VATRAO only in the label passed to
                        // getDelearName; it reads worksheet 2 with the same gate and mapping.
                        if (m_EntryType == "CSTRAO")
                        {
                            getDelearName("Annexure-B", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[2];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                    }
                    // B-B1 reads the first worksheet; m_EntryType VAT passes the Annexure-A label
                    // and CST the Annexure-B label, with one column mapping for both.
                    if (i_ButtonSelection == "B-B1")
                    {
                        if (m_EntryType == "VAT")
                        {
                            getDelearName("Annexure-A", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                // First worksheet by position, regardless of which sheet is active
                                // when the file opens.
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[1];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    // Only sheet column 2 decides whether a row is copied.
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        // Sheet columns 2 to 5 go to grid columns 3 to 6, sheet
                                        // columns 7 and 8 to grid 8 and 9, and sheet columns 10
                                        // and 11 to grid 10 and 11. Grid columns 0, 1, 2 and 7
                                        // keep whatever the new row holds, sheet columns 6 and 9
                                        // are not read, and the grid needs at least twelve
                                        // columns.
                                        Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        Dgv1.Rows[l].Cells[6].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                        Dgv1.Rows[l].Cells[8].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                        Dgv1.Rows[l].Cells[9].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2);
                                        Dgv1.Rows[l].Cells[10].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 10]).Value2);
                                        Dgv1.Rows[l].Cells[11].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 11]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                        // The CST branch differs from VAT only in passing the Annexure-B label.
                        if (m_EntryType == "CST")
                        {
                            getDelearName("Annexure-B", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                // Same first-sheet-by-position read as the VAT branch.
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[1];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        Dgv1.Rows[l].Cells[6].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                        Dgv1.Rows[l].Cells[8].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                        Dgv1.Rows[l].Cells[9].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2);
                                        Dgv1.Rows[l].Cells[10].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 10]).Value2);
                                        Dgv1.Rows[l].Cells[11].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 11]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                    }
                    // A-A2 repeats the B-B2 reading: worksheet 2, rows gated on column 2, sheet
                    // columns 2 to 4 into grid 0 to 2, with the label chosen by VATRAO or CSTRAO.
                    if (i_ButtonSelection == "A-A2")
                    {
                        if (m_EntryType == "VATRAO")
                        {
                            getDelearName("Annexure-A", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                // Second worksheet by position, as in B-B2.
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[2];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                        if (m_EntryType == "CSTRAO")
                        {
                            getDelearName("Annexure-B", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[2];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        Dgv1.Rows[l].Cells[0].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[1].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[2].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                    }
                    // A-A1 repeats the B-B1 reading: worksheet 1, rows gated on column 2, sheet
                    // columns 2 to 5, 7, 8, 10 and 11 into grid columns 3 to 6 and 8 to 11, with
                    // the label chosen by VAT or CST.
                    if (i_ButtonSelection == "A-A1")
                    {
                        if (m_EntryType == "VAT")
                        {
                            getDelearName("Annexure-A", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                // First worksheet by position, as in B-B1.
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[1];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        Dgv1.Rows[l].Cells[6].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                        Dgv1.Rows[l].Cells[8].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                        Dgv1.Rows[l].Cells[9].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2);
                                        Dgv1.Rows[l].Cells[10].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 10]).Value2);
                                        Dgv1.Rows[l].Cells[11].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 11]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                        if (m_EntryType == "CST")
                        {
                            getDelearName("Annexure-B", frmPart1.Audit13newid);
                            if (Convert.ToString(objGetDLookup.SafeFileName) == filename)
                            {
                                Excel.ApplicationClass oExcel = new Excel.ApplicationClass();
                                Excel.Workbook oBook = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Workbook b1 = oExcel.Workbooks.Open(objGetDLookup.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                                Excel.Worksheet w1 = (Excel.Worksheet)b1.Worksheets[1];
                                int unused = w1.UsedRange.Row + w1.UsedRange.Rows.Count - 1;
                                i = 6;
                                for (; unused > i; i++)
                                {
                                    if (Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2).Length > 0)
                                    {
                                        Dgv1.Rows.Add();
                                        Dgv1.Rows[l].Cells[3].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 2]).Value2);
                                        Dgv1.Rows[l].Cells[4].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 3]).Value2);
                                        Dgv1.Rows[l].Cells[5].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 4]).Value2);
                                        Dgv1.Rows[l].Cells[6].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 5]).Value2);
                                        Dgv1.Rows[l].Cells[8].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 7]).Value2);
                                        Dgv1.Rows[l].Cells[9].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 8]).Value2);
                                        Dgv1.Rows[l].Cells[10].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 10]).Value2);
                                        Dgv1.Rows[l].Cells[11].Value = Convert.ToString(((Excel.Range)w1.Cells[i, 11]).Value2);
                                        l++;
                                    }
                                }
                                CloseExcel(oExcel, oBook, b1);
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached when the dialog returns anything but OK; the grid is filled by
                // SetDataIntoGrid for the current selection instead of from a file.
                SetDataIntoGrid(i_ButtonSelection);
            }
        }

        /// <summary>
        /// Closes the two workbooks opened by an import branch and then quits their Excel instance;
        /// each branch passes the instance and both workbooks after its row loop.
        /// </summary>
        private void CloseExcel(Excel.ApplicationClass oExcel, Excel.Workbook oBook, Excel.Workbook b1)
        {
            // SaveChanges false closes without saving and without prompting; the file name and
            // routing arguments are left out through Type.Missing.
            b1.Close(false, Type.Missing, Type.Missing);
            oBook.Close(false, Type.Missing, Type.Missing);
            // Quit comes last, after both workbooks are closed, so the instance holds no open
            // workbook when it shuts down.
            oExcel.Quit();
        }
    }
}
