/*
 * Tests the annexure form of a 2012-13 audit end to end, through a real MDI parent and the form's
 * own private handlers. Each test first seeds a fresh database with Audit, then opens the form
 * with Open, and presses buttons and edits grid cells through the reflection helpers Get, Call and
 * Click. Grid edits are followed by a direct call to the validated handler, so the form's totals
 * and derived cells update. Results are asserted on grid cells, text boxes, the saved tables and
 * the messages recorded by TestSupport. Tests that touch files create them on the fly and remove
 * them in finally blocks or through ShippedWordForms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AuditNew;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

/// <summary>
/// frmAnnexureNew13, the annexures of a 2012-13 audit, opened in MDIMain and driven through its
/// buttons and grids as a user drives it: annexure grids, OK, the toolbar's Save, the blank
/// template and its import, the TIN checks, the F sub-form.
/// </summary>
public class Annex13Tests : IDisposable
{
    /// <summary>
    /// Captured when the instance is built, before any test changes it; xUnit builds a new instance
    /// per test, so Dispose puts back the culture that was current when that test started.
    /// </summary>
    readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
    /// <summary>
    /// Holds the parent opened by Open so Dispose can close it and its child forms, even when a
    /// test fails midway.
    /// </summary>
    MDIMain mdi;

    public void Dispose()
    {
        // A test that never calls Open leaves this null, so the check keeps Dispose from throwing.
        if (mdi != null)
            mdi.Dispose();
        // Tests that switch the canned dialog answer, as the template test does for its OK prompt,
        // would otherwise leak that answer into later tests.
        TestSupport.Answer = DialogResult.Yes;
        Thread.CurrentThread.CurrentCulture = culture;
    }

    /// <summary>A saved 2012-13 audit (id 1) of a monthly dealer for 01/04/2012-31/03/2013, with its Part 1 and schedules.</summary>
    static void Audit(string periodicity = "Monthly")
    {
        // Each call starts from an empty database, so a test that calls Audit twice, as the
        // due-date test does, gets a different dealer setup without leftovers from the first.
        TestSupport.FreshDatabase();
        // en-GB makes dates format as day/month/year, which the import test relies on when it
        // compares a grid date with the string "01/05/2012".
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        // CustomerCode 101 and YearID 9 are the keys the regular-return rows in the J2 tests are
        // inserted under.
        TestSupport.Exec("insert into Audit13new (auditid, Name, FromDate, ToDate, tinvat, tincst, CustomerCode, YearID) values (1, 'Shree Traders', @f, @t, '27170000097V', '', 101, 9)",
            "@f", new DateTime(2012, 4, 1), "@t", new DateTime(2013, 3, 31));
        // The periodicity is stored in Part 1; the due-date test passes "Six-monthly" here and
        // expects the grid's due date to come from DueDateS instead of duedate.
        TestSupport.Exec("insert into part1new13 (auditid, part1_2a_1) values (1, @p)", "@p", periodicity);
        // Part 1's save leaves every amount of its tables filled, 0 where nothing was entered.
        DataTable part1 = TestSupport.Query("select * from part1new13 where 1 = 2");
        // Builds one SET list of every non-string part1_tb column set to 0, so that later
        // arithmetic on Part 1 never meets a null amount.
        TestSupport.Exec("update part1new13 set " + string.Join(", ", part1.Columns.Cast<DataColumn>()
            .Where(c => c.ColumnName.StartsWith("part1_tb") && c.DataType != typeof(string)).Select(c => c.ColumnName + " = 0")));
        // Empty schedule rows exist before the save, so the save writes its totals into them.
        TestSupport.Exec("insert into scheduleInew13 (auditid) values (1)");
        TestSupport.Exec("insert into scheduleIInew13 (auditid) values (1)");
        TestSupport.Exec("insert into scheduleIIInew13 (auditid) values (1)");
        // Only April (MonthID 4) gets due dates: duedate is the monthly date and DueDateS the
        // six-monthly one. A May return therefore finds no due date.
        TestSupport.Exec("insert into yearwiseduedates (YearID, MonthID, duedate, DueDateS) values (9, 4, @d, @s)",
            "@d", new DateTime(2012, 5, 21), "@s", new DateTime(2012, 10, 30));
        // These are static fields, so their values outlive a test; each Audit call sets them
        // again.
        frmPart1New13.Audit13newid = 1;
        Audit13new.AuditChallantype = "231";
    }

    frmAnnexureNew13 Open()
    {
        // Kept in the field so Dispose closes it. The due-date test disposes it itself and then
        // calls Open again, which replaces it.
        mdi = new MDIMain();
        // The parent is shown before the child gets MdiParent, so the child opens inside a visible
        // MDI window as it does in the program.
        mdi.Show();
        frmAnnexureNew13 f = new frmAnnexureNew13();
        f.MdiParent = mdi;
        f.Show();
        // Loads the seeded audit into the form; every test starts from this state.
        f.EditRecord();
        return f;
    }

    static T Get<T>(object o, string field)
    {
        // Looks the field up by name on the runtime type, public or not. A misspelled name makes
        // GetField return null, and the test fails with a NullReferenceException here.
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    static object Call(object o, string method, params object[] args)
    {
        // Only non-public instance methods are searched, so every handler named in the tests must
        // be private or protected. Exceptions thrown inside arrive wrapped in
        // TargetInvocationException.
        return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    static void Click(object o, string handler)
    {
        // Calls a click handler with a null sender and empty args, so the handler must not need
        // the sender.
        Call(o, handler, null, EventArgs.Empty);
    }

    static string Text(object o, string box)
    {
        // Reads the control's Text, which is how the tests check the totals the form writes into
        // its boxes.
        return Get<Control>(o, box).Text;
    }

    static object Scalar(string sql)
    {
        // Takes the first column of the first row and throws when the query returns no row.
        return TestSupport.Query(sql).Rows[0][0];
    }

    /// <summary>A row of Annexure A1 as typed: the period, leaving To Date (which fills the due date), the return, the payment.</summary>
    static void PaymentRow(frmAnnexureNew13 f, int row, DateTime from, DateTime to, string amount, DateTime paid, string interestPaid)
    {
        // Row 0 is the grid's existing first row; any later row is added through the form's own
        // "add new row" menu handler, so its setup runs as it would for a user.
        DataGridView g = Get<DataGridView>(f, "Dgv1");
        if (row > 0)
            Click(f, "addNewRowToolStripMenuItem_Click");
        g.Rows[row].Cells["FromDate"].Value = from;
        g.Rows[row].Cells["ToDate"].Value = to;
        // Setting Value from code does not fire CellValidated, so the current cell is moved to the
        // edited cell and the handler is called by hand with that cell's column index, 3 for
        // ToDate here.
        g.CurrentCell = g.Rows[row].Cells["ToDate"];
        // This validation fills DueDate from the year's due dates; the due-date tests read that
        // cell right after this call.
        Call(f, "Dgv1_CellValidated", g, new DataGridViewCellEventArgs(3, row));
        g.Rows[row].Cells["ReturnType"].Value = "Original";
        g.Rows[row].Cells["TaxPaidAmount"].Value = amount;
        g.Rows[row].Cells["PaymentDate"].Value = paid;
        g.Rows[row].Cells["InterestPaid"].Value = interestPaid;
        g.CurrentCell = g.Rows[row].Cells["InterestPaid"];
        // The second validation, on column 11 (InterestPaid), computes the row's interest and
        // refreshes the amount, interest and interest-paid totals.
        Call(f, "Dgv1_CellValidated", g, new DataGridViewCellEventArgs(11, row));
    }

    /// <summary>A row of Annexure J1/J2 as typed: serial, TIN, net and VAT amounts.</summary>
    static void JRow(frmAnnexureNew13 f, int row, string tin, string net, string vat)
    {
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        if (row > 0)
            Click(f, "addNewRowToolStripMenuItem_Click");
        // The serial is row + 1, so rows are numbered from 1; the duplicate check reports these
        // numbers, as in "Dup TIN S No 3".
        j.Rows[row].Cells["SerialNo"].Value = (row + 1).ToString();
        j.Rows[row].Cells["tinvat"].Value = tin;
        j.Rows[row].Cells["netamount"].Value = net;
        j.Rows[row].Cells["vatamount"].Value = vat;
        j.CurrentCell = j.Rows[row].Cells["vatamount"];
        // Column index 3 is passed for the vatamount cell; this one call refreshes the J totals
        // and each row's GrossTotal.
        Call(f, "Dgv2_CellValidated", j, new DataGridViewCellEventArgs(3, row));
    }

    [Fact]
    public void PaymentsAndRaoEnteredAndSavedArePushedIntoScheduleIAndPart1()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_0_Click");                                   // Annexure A1 "More..."
        // Paid before its due date, so this row carries no interest.
        PaymentRow(f, 0, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "10000", new DateTime(2012, 5, 15), "0");
        // Paid 30 days after the April due date: 6000 at 1.25% for one month gives the 75 of
        // interest checked after the save.
        PaymentRow(f, 1, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "6000", new DateTime(2012, 6, 20), "100");
        // 10000 + 6000 = 16000, updated by the validation calls inside PaymentRow.
        Assert.Equal("16000", Text(f, "txtAmountTotal"));
        // OK takes the grid's rows into the form's A1 data; without it the save would not see
        // them.
        Click(f, "btnOk_Click");
        Click(f, "_cmd_1_Click");                                   // Annexure A2: RAO
        DataGridView g = Get<DataGridView>(f, "Dgv1");
        g.Rows[0].Cells["RAONo"].Value = "R-1";
        g.Rows[0].Cells["Amount"].Value = "700";
        g.Rows[0].Cells["RAODate"].Value = new DateTime(2012, 9, 1);
        Click(f, "btnOk_Click");

        f.SaveRecord();

        // Ordering by amount, descending, puts the 10000 row first and the late 6000 row at index
        // 1.
        DataTable paid = TestSupport.Query("select TaxPaidAmount, InterestAmount, InterestPaid, PaymentType, DueDate from AnnexurePaymentnew13 where auditid = 1 order by TaxPaidAmount desc");
        Assert.Equal(2, paid.Rows.Count);
        Assert.Equal("VAT", paid.Rows[1]["PaymentType"]);
        Assert.Equal(new DateTime(2012, 5, 21), Convert.ToDateTime(paid.Rows[1]["DueDate"]));
        Assert.Equal(6000.0, Convert.ToDouble(paid.Rows[1]["TaxPaidAmount"]));
        Assert.Equal(75.0, Convert.ToDouble(paid.Rows[1]["InterestAmount"]));   // 30 days late at 1.25% a month
        Assert.Equal(700.0, Convert.ToDouble(Scalar("select Amount from AnnexureRAOnew13 where auditid = 1 and EntryType = 'VATRAO'")));
        DataTable sch1 = TestSupport.Query("select sch1_6a_b_r, sch1_6a_b_a, sch1_6a_e_r from scheduleInew13 where auditid = 1");
        // Tax paid 10000 + 6000 plus interest paid 0 + 100 gives 16100.
        Assert.Equal(16100.0, Convert.ToDouble(sch1.Rows[0]["sch1_6a_b_r"]));    // tax paid plus interest paid
        Assert.Equal(16100.0, Convert.ToDouble(sch1.Rows[0]["sch1_6a_b_a"]));
        Assert.Equal(700.0, Convert.ToDouble(sch1.Rows[0]["sch1_6a_e_r"]));
        // The interest computed on payments, 0 + 75, lands in this Part 1 amount.
        Assert.Equal(75.0, Convert.ToDouble(Scalar("select part1_tb2_xii_i_r from part1new13 where auditid = 1")));
        Assert.Contains("Record saved successfully.", TestSupport.Messages);
    }

    [Fact]
    public void ResavedPaymentsMovePart1sAmountPaidWithItsBalanceAndNoE1GivesNoJ2Warning()
    {
        Audit();
        // Part 1 as saved before with 1000 paid: amount paid (vii) 1000, liability left (ix) 4000.
        TestSupport.Exec("update part1new13 set part1_tb2_vi_b_r = 1000, part1_tb2_vi_b_a = 1000, part1_tb2_vii_r = 1000, part1_tb2_vii_a = 1000, part1_tb2_ix_r = 4000, part1_tb2_ix_a = 4000 where auditid = 1");
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_0_Click");
        PaymentRow(f, 0, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "3000", new DateTime(2012, 5, 15), "0");
        Click(f, "btnOk_Click");
        // With 3000 now paid, the saved Part 1 must read paid 3000 and left 5000 - 3000 = 2000.
        // The difference column is 3000 - 1000 = 2000, against the 1000 kept in the _r column.
        f.SaveRecord();
        DataRow part1 = TestSupport.Query("select part1_tb2_vi_b_a, part1_tb2_vi_b_diff, part1_tb2_vii_a, part1_tb2_ix_a from part1new13 where auditid = 1").Rows[0];
        // The expected values are checked in the same order as the column names listed on the
        // right.
        Assert.Equal(new[] { 3000.0, 2000.0, 3000.0, 2000.0 }, new[] { "part1_tb2_vi_b_a", "part1_tb2_vi_b_diff", "part1_tb2_vii_a", "part1_tb2_ix_a" }.Select(c => Convert.ToDouble(part1[c])));
        // No E1 records and no J2 figures: the totals agree, so the save warns of nothing.
        Assert.DoesNotContain(TestSupport.Messages, m => m.Contains("not be validated"));
        Assert.Contains("Record saved successfully.", TestSupport.Messages);
    }

    [Fact]
    public void DueDateComesFromTheYearsDueDatesAndSixMonthlyDealersGetTheirOwn()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_0_Click");
        PaymentRow(f, 0, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "100", new DateTime(2012, 5, 1), "0");
        // A monthly dealer's April return takes the duedate column of the seeded row.
        Assert.Equal(new DateTime(2012, 5, 21), Get<DataGridView>(f, "Dgv1").Rows[0].Cells["DueDate"].Value);
        // Disposed before the second Audit call, so the next Open builds a new parent over the new
        // database.
        mdi.Dispose();

        Audit("Six-monthly");
        f = Open();
        Click(f, "_cmd_0_Click");
        PaymentRow(f, 0, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "100", new DateTime(2012, 5, 1), "0");
        // The six-monthly dealer's April return takes DueDateS from the same row.
        Assert.Equal(new DateTime(2012, 10, 30), Get<DataGridView>(f, "Dgv1").Rows[0].Cells["DueDate"].Value);
    }

    [Fact]
    public void LatePaymentInterestRisesAfterThirtyAndNinetyDays()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_0_Click");
        // due 21/05/2012, paid 92 days later: 30 days at 1.25%, 60 at 1.5%, 2 at 2% a month
        PaymentRow(f, 0, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "100000", new DateTime(2012, 8, 21), "0");
        // 100000 × 1.25% = 1250 for the first 30 days, × 1.5% × 2 = 3000 for the next 60, and × 2%
        // × 2/30 ≈ 133.33 for the last 2 days. The total, 4383.33, shows as 4383.
        Assert.Equal(4383, Convert.ToInt32(Get<DataGridView>(f, "Dgv1").Rows[0].Cells["InterestAmount"].Value));
        // paid before the due date: no interest
        PaymentRow(f, 1, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "100000", new DateTime(2012, 5, 10), "0");
        // Paid before the due date, so no days are late and the row carries no interest.
        Assert.Equal(0, Convert.ToInt32(Get<DataGridView>(f, "Dgv1").Rows[1].Cells["InterestAmount"].Value));
        // The total counts both rows, 4383 + 0, so the on-time row adds nothing.
        Assert.Equal("4383", Text(f, "txtInterestTotal"));
    }

    [Fact]
    public void InterestTotalFollowsAnEditedPaymentDateAtOnce()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_0_Click");
        PaymentRow(f, 0, new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), "100000", new DateTime(2012, 8, 21), "0");
        Assert.Equal("4383", Text(f, "txtInterestTotal"));
        DataGridView g = Get<DataGridView>(f, "Dgv1");
        // Moved before the due date, so the row should have no late days at all.
        g.Rows[0].Cells["PaymentDate"].Value = new DateTime(2012, 5, 10);  // paid before the due date after all
        g.CurrentCell = g.Rows[0].Cells["PaymentDate"];
        // The column index is looked up by name here, not hard-coded as in PaymentRow.
        Call(f, "Dgv1_CellValidated", g, new DataGridViewCellEventArgs(g.Columns["PaymentDate"].Index, 0));
        Assert.Equal(0, Convert.ToInt32(g.Rows[0].Cells["InterestAmount"].Value));
        // The total drops from 4383 to 0 at this single validation, with no OK or save in between.
        Assert.Equal("0", Text(f, "txtInterestTotal"));
    }

    [Fact]
    public void DueDateIsLeftEmptyForAMonthWithoutADueDate()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_0_Click");
        // Cleared so that the empty check below sees only messages raised by this row.
        TestSupport.Messages.Clear();
        // only April has a due date for the year: a May return gets none
        PaymentRow(f, 0, new DateTime(2012, 5, 1), new DateTime(2012, 5, 31), "10000", new DateTime(2012, 6, 20), "0");
        DataGridViewRow row = Get<DataGridView>(f, "Dgv1").Rows[0];
        // With no due date for May the cell stays null. Interest is 0 and no message is shown, so
        // the missing date passes silently.
        Assert.Null(row.Cells["DueDate"].Value);
        Assert.Equal(0, Convert.ToInt32(row.Cells["InterestAmount"].Value));
        // Nothing is shown for the missing due date, neither while typing nor while validating.
        Assert.Empty(TestSupport.Messages);
    }

    /// <summary>Copies the shipped WordForms beside the program's start (the test host's folder) for a test.</summary>
    sealed class ShippedWordForms : IDisposable
    {
        /// <summary>
        /// Records only the files this instance copied, so Dispose removes them and leaves files
        /// that were already there.
        /// </summary>
        readonly List<string> added = new List<string>();
        /// <summary>
        /// The folder the form reads from, under Application.StartupPath; tests write their
        /// workbooks relative to it.
        /// </summary>
        public readonly string Dir = Path.Combine(Application.StartupPath, "WordForms");

        public ShippedWordForms()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordForms");
            // When both paths name the same folder nothing is copied; trailing slashes are trimmed
            // so the comparison does not fail on them alone.
            if (Path.GetFullPath(shipped).TrimEnd('/') == Path.GetFullPath(Dir).TrimEnd('/'))
                return;
            Directory.CreateDirectory(Dir);
            foreach (string file in Directory.GetFiles(shipped))
            {
                string to = Path.Combine(Dir, Path.GetFileName(file));
                // An existing file is kept and left out of added, so Dispose never deletes a file
                // this class did not create.
                if (File.Exists(to))
                    continue;
                File.Copy(file, to, true);
                added.Add(to);
            }
        }

        public void Dispose()
        {
            // Only the copied files are deleted; the folder made by CreateDirectory stays.
            foreach (string file in added)
                File.Delete(file);
        }
    }

    /// <summary>
    /// Answers the next file dialog with path, as a user picking the file would. The form waits on
    /// the dialog's thread, so the answer comes from another thread, through the dialog's own.
    /// </summary>
    static void PickFileWhenAsked(string path)
    {
        // Must be started before the click that opens the dialog, because that click blocks the
        // test thread until the dialog closes.
        new Thread(() =>
        {
            // Reads the dialog window's private owner field from the WinForms implementation in
            // use. When the field is not found, ownerField is null, the search below never
            // matches, and the thread gives up.
            FieldInfo ownerField = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)?.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            // Polls every 100 ms for up to 200 tries, about 20 seconds, and then ends without
            // answering.
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(100);
                // Takes a snapshot of OpenForms before searching, because the UI thread may open
                // or close forms meanwhile.
                Form form = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(x => ownerField != null && ownerField.DeclaringType.IsInstanceOfType(x) && ownerField.GetValue(x) is FileDialog);
                if (form == null)
                    continue;
                FileDialog dialog = (FileDialog)ownerField.GetValue(form);
                // The dialog's controls belong to the UI thread, so the file name is typed and the
                // Open button pressed through Invoke on that thread.
                form.Invoke((MethodInvoker)(() =>
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }));
                // Answers one dialog only; a later dialog needs another call.
                return;
            }
        }) { IsBackground = true }.Start();
    }

    [Fact]
    public void BlankAnnexureATemplateIsWrittenForTheDealerAndItsFilledCopyIsImported()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_0_Click");
        // The form writes its template to the desktop, under a folder named after the dealer and
        // the audit period.
        string dealerDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "AnnexureFiles", "Shree Traders-01042012-31032013");
        string copy = Path.Combine(dealerDir, "Form704", "Shree Traders-01042012-31032013Annexure-A-New13.xls");
        try
        {
            using (new ShippedWordForms())
            {
                // The canned answer covers the form's prompt about saving the blank file; it is
                // set back to Yes at once so later prompts get the usual answer.
                TestSupport.Answer = DialogResult.OK;                  // "Blank Excel ... will be saved on desktop"
                Click(f, "CmdExcel_Click");
                TestSupport.Answer = DialogResult.Yes;
            }
            // The copy is checked after ShippedWordForms is disposed, so it must live in the
            // dealer folder, not among the copied templates.
            Assert.True(File.Exists(copy), copy);

            HSSFWorkbook book;
            using (FileStream s = File.OpenRead(copy))
                book = new HSSFWorkbook(s);
            // The template carries one sheet for A1 payments and one for A2 RAO entries.
            Assert.Equal(2, book.NumberOfSheets);                     // A1 payments, A2 RAO
            ISheet sheet = book.GetSheetAt(0);
            // Row index 4 (row 5 of the sheet) holds the headers, and column index 1 (B) starts
            // the payment columns.
            Assert.Equal("From Date", sheet.GetRow(4).GetCell(1).StringCellValue);
            Assert.Null(sheet.GetRow(5));                             // no rows below the headers
            ICellStyle date = book.CreateCellStyle();
            // Date cells get a day/month/year format, so the sheet shows them as dates, not bare
            // serial numbers.
            date.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy");
            object[][] rows =
            {
                new object[] { new DateTime(2012, 4, 1), new DateTime(2012, 4, 30), new DateTime(2012, 5, 21), "Original", 10000.0, new DateTime(2012, 5, 15), 0.0, 0.0 },
                new object[] { new DateTime(2012, 5, 1), new DateTime(2012, 5, 31), new DateTime(2012, 6, 21), "Original", 20000.0, new DateTime(2012, 6, 20), 0.0, 50.0 },
            };
            int[] columns = { 1, 2, 3, 4, 6, 7, 9, 10 };              // B C D E G H J K
            for (int r = 0; r < rows.Length; r++)
            {
                // Data starts at index 5, the first row below the headers checked above.
                IRow row = sheet.CreateRow(5 + r);
                for (int c = 0; c < columns.Length; c++)
                {
                    ICell cell = row.CreateCell(columns[c]);
                    if (rows[r][c] is DateTime) { cell.SetCellValue((DateTime)rows[r][c]); cell.CellStyle = date; }
                    else if (rows[r][c] is double) cell.SetCellValue((double)rows[r][c]);
                    else cell.SetCellValue((string)rows[r][c]);
                }
            }
            using (FileStream s = File.Create(copy))
                book.Write(s);

            // Started before the import click, whose file dialog this thread answers.
            PickFileWhenAsked(copy);
            Click(f, "cmdImport_Click");

            DataGridView g = Get<DataGridView>(f, "Dgv1");
            Assert.Equal(2, g.Rows.Count);
            // Read as a string and compared under the en-GB culture set by Audit.
            Assert.Equal("01/05/2012", Convert.ToString(g.Rows[1].Cells["FromDate"].Value));
            Assert.Equal("Original", Convert.ToString(g.Rows[1].Cells["ReturnType"].Value));
            Assert.Equal("20000", Convert.ToString(g.Rows[1].Cells["TaxPaidAmount"].Value));
            // 10000 + 20000 from the two imported rows.
            Assert.Equal("30000", Text(f, "txtAmountTotal"));
            // The second row's 50 of interest paid is the only one.
            Assert.Equal("50", Text(f, "txtInterestPaid"));
            Click(f, "btnOk_Click");
            f.SaveRecord();
            Assert.Equal(30050.0, Convert.ToDouble(Scalar("select sch1_6a_b_r from scheduleInew13 where auditid = 1")));
        }
        finally
        {
            // Cleans up even when an assertion fails. The AnnexureFiles folder is removed only if
            // this test left it empty, so other contents on the desktop stay.
            if (Directory.Exists(dealerDir))
                Directory.Delete(dealerDir, true);
            string annexureFiles = Path.GetDirectoryName(dealerDir);
            if (Directory.Exists(annexureFiles) && Directory.GetFileSystemEntries(annexureFiles).Length == 0)
                Directory.Delete(annexureFiles);
        }
    }

    /// <summary>Puts a dealer under the header rows of the Hawala list beside the program (TIN in B, name in C from row 4) for the action.</summary>
    static void WithHawalaDealer(string tin, string name, Action action)
    {
        // The list is the shipped copy beside the program; ShippedWordForms ensures it is there.
        using (ShippedWordForms forms = new ShippedWordForms())
        {
            string path = Path.Combine(forms.Dir, "Hawala_List.xls");
            // The original bytes are kept so the finally block can restore the list exactly,
            // whatever the action does.
            byte[] shipped = File.ReadAllBytes(path);
            try
            {
                HSSFWorkbook book;
                using (FileStream s = File.OpenRead(path))
                    book = new HSSFWorkbook(s);
                // Index 3 is row 4, the first row under the list's headers.
                IRow row = book.GetSheetAt(0).CreateRow(3);
                row.CreateCell(1).SetCellValue(tin);
                row.CreateCell(2).SetCellValue(name);
                using (FileStream s = File.Create(path))
                    book.Write(s);
                // The action runs while the changed list is on disk; a form that reads the list
                // later sees the shipped one again.
                action();
            }
            finally
            {
                File.WriteAllBytes(path, shipped);
            }
        }
    }

    [Fact]
    public void CustomerOnTheHawalaListIsFlaggedWithTheListsDealerName()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_19_Click");                                  // Annexure J1
        JRow(f, 0, "27701234567V", "1000", "125");
        JRow(f, 1, "27437654321V", "2000", "250");
        // Checking the box raises its change handler, which scans the grid against the list; it is
        // done inside the action so the inserted dealer is there.
        WithHawalaDealer("27437654321V", "Om Enterprises", () => Get<CheckBox>(f, "chkSuspicious").Checked = true);
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        // Only the listed TIN is flagged; row 0's ValidateTIN stays null.
        Assert.Equal("Suspicious", j.Rows[1].Cells["ValidateTIN"].Value);
        Assert.Equal("Om Enterprises", j.Rows[1].Cells["DealerName"].Value);
        Assert.Null(j.Rows[0].Cells["ValidateTIN"].Value);
        // The DealerName column is shown once a dealer name has been found.
        Assert.True(j.Columns["DealerName"].Visible);
    }

    [Fact]
    public void InvalidCustomerTinIsMarkedAndKeepsAnnexureJ1FromBeingAccepted()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_19_Click");
        JRow(f, 0, "27701234567V", "1000", "125");
        JRow(f, 1, "27701234568V", "2000", "250");                  // wrong check digits
        // Checking the box starts the TIN validation of every grid row.
        Get<CheckBox>(f, "chkTIN").Checked = true;
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        Assert.Equal("Valid Tin", j.Rows[0].Cells["ValidateTIN"].Value);
        Assert.Equal("Invalid Tin", j.Rows[1].Cells["ValidateTIN"].Value);
        Click(f, "btnJOk_Click");
        Assert.Contains("Please correct invalid tin numbers.", TestSupport.Messages);
        // OK refuses the annexure, so none of the grid's rows reach the J1 table.
        Assert.Equal(0, f.rsAnnexureJ1.Rows.Count);
    }

    [Fact]
    public void DuplicateTinsAreFoundAndMergedIntoTheFirstRow()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_19_Click");
        JRow(f, 0, "27701234567V", "100", "10");
        JRow(f, 1, "27437654321V", "400", "40");
        JRow(f, 2, "27701234567V", "200", "20");
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        // Merging before the duplicate check only shows a message and leaves all 3 rows.
        Click(f, "btnmergeduptin1_Click");                          // merge asked before the check
        Assert.Contains("Please check duplicate tin no. & Then merge.", TestSupport.Messages);
        Assert.Equal(3, j.Rows.Count);
        Click(f, "btnmergeduptin_Click");
        // The first row is marked with the serial of its duplicate, row 3.
        Assert.Equal("Dup TIN S No 3", j.Rows[0].Cells["ValidateTIN"].Value);
        Click(f, "btnmergeduptin1_Click");
        Assert.Equal(2, j.Rows.Count);
        // The duplicate's amounts are added into the first row: 100 + 200 net, 10 + 20 VAT, and
        // the duplicate row is removed.
        Assert.Equal("300", Convert.ToString(j.Rows[0].Cells["netamount"].Value));
        Assert.Equal("30", Convert.ToString(j.Rows[0].Cells["vatamount"].Value));
        Assert.Equal("27437654321V", j.Rows[1].Cells["tinvat"].Value);
    }

    [Fact]
    public void DuplicateTinsOnBothSidesOfABlankRowAreFoundAndMerged()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_19_Click");
        JRow(f, 0, "27701234567V", "100", "10");
        JRow(f, 1, "27701234567V", "200", "20");
        // Makes row 2 a blank row between the two duplicate pairs.
        Click(f, "addNewRowToolStripMenuItem_Click");               // left blank
        JRow(f, 3, "27437654321V", "400", "40");
        JRow(f, 4, "27437654321V", "500", "50");
        Click(f, "btnmergeduptin_Click");
        Click(f, "btnmergeduptin1_Click");
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        // Each pair merges into its first row (100 + 200 = 300 and 400 + 500 = 900), and the blank
        // row stays where it was, as ":".
        Assert.Equal(new[] { "27701234567V:300", ":", "27437654321V:900" },
            j.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["tinvat"].Value + ":" + r.Cells["netamount"].Value));
    }

    [Fact]
    public void AnnexureJ1TotalsTakeInTheSalesWithoutTinAndAreSaved()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_19_Click");
        JRow(f, 0, "27701234567V", "1000", "125");
        JRow(f, 1, "27437654321V", "2000", "250");
        Get<Control>(f, "txtAmount4").Text = "50";                  // local sales to non-TIN holders: VAT
        Get<Control>(f, "txtAmount1").Text = "500";                 //   and net
        Get<Control>(f, "txtAmount2").Text = "300";                 // gross local sales where tax is not collected
        // A single validation call refreshes every J total after the boxes are typed into.
        Call(f, "Dgv2_CellValidated", Get<DataGridView>(f, "Dgv2"), new DataGridViewCellEventArgs(3, 1));
        // Row 0's gross is its net plus its VAT: 1000 + 125.
        Assert.Equal(1125.0, Convert.ToDouble(Get<DataGridView>(f, "Dgv2").Rows[0].Cells["GrossTotal"].Value));
        // Non-TIN sales: net 500 + VAT 50.
        Assert.Equal("550", Text(f, "txtAmount6"));
        Assert.Equal("3800", Text(f, "txtAmount3"));                // net: grid, non-TIN and untaxed sales
        // VAT: 125 + 250 from the rows plus 50 from non-TIN sales.
        Assert.Equal("425", Text(f, "txtAmount5"));
        // Net 3800 + VAT 425.
        Assert.Equal("4225", Text(f, "txtAmount8"));
        Click(f, "btnJOk_Click");
        f.SaveRecord();
        // Only the grid rows reach the section table, 1000 + 2000; the box amounts are saved in
        // the details table below.
        Assert.Equal(3000.0, Convert.ToDouble(Scalar("select sum(netamount) from annjsection1new13 where auditid = 1")));
        DataTable details = TestSupport.Query("select NetAmount, VATAmount, GrossNetAmount from annJDetailsnew13 where auditid = 1 and AnnejFlag = 'J1'");
        Assert.Equal(500.0, Convert.ToDouble(details.Rows[0]["NetAmount"]));
        Assert.Equal(300.0, Convert.ToDouble(details.Rows[0]["GrossNetAmount"]));
    }

    [Fact]
    public void AnnexureJ2ConsolidationTakesTheRegularReturnsJ2Figures()
    {
        Audit();
        // Keyed on the audit's CustomerCode 101 and YearID 9, which is how the consolidation finds
        // this return.
        TestSupport.Exec("insert into RegReturnAnn (ID, CustomerCode, YearID, FillingType, ReturnType) values (5, 101, 9, 'Annual', '1')");
        TestSupport.Exec("insert into RegReturnJ2 (ID, tinvat, NetAmount, vatamount) values (5, '27701234567V', 1000, 125), (5, '27437654321V', 2000, 250)");
        // Details are given for both J1 and J2 flags so the test shows J2 takes only the J2 row
        // (400, 40, 4).
        TestSupport.Exec("insert into RegReturnJDetails (RegReturnAnnID, RegReturnJFlag, LocalNetAmount, LocalVatAmount, GrossNetAmount) values (5, 'J1', 900, 90, 9), (5, 'J2', 400, 40, 4)");
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_18_Click");                                  // Annexure J2
        Click(f, "btnconsolidation_Click");
        Assert.Equal("27437654321V", Get<DataGridView>(f, "Dgv2").Rows[1].Cells["tinvat"].Value);
        // Only the part before the decimal point is compared, so the test holds whether the form
        // shows a decimal part or not.
        Assert.Equal(new[] { "400", "40", "4" }, new[] { Text(f, "txtAmount1"), Text(f, "txtAmount4"), Text(f, "txtAmount7") }.Select(t => t.Split('.')[0]));
        Click(f, "btnJOk_Click");
        f.SaveRecord();
        DataRow saved = TestSupport.Query("select NetAmount, GrossNetAmount from annJDetailsnew13 where auditid = 1 and AnnejFlag = 'J2'").Rows[0];
        Assert.Equal(new[] { 400.0, 4.0 }, new[] { Convert.ToDouble(saved["NetAmount"]), Convert.ToDouble(saved["GrossNetAmount"]) });
    }

    [Fact]
    public void AnnexureJ2SavedWithDecimalAmountsIsPreparedAgainFromTheRegularReturns()
    {
        Audit();
        // A saved J2 row with decimal amounts; its net, 1000.5, is what the form shows before
        // consolidating.
        TestSupport.Exec("insert into annjsection2new13 (auditid, tinvat, NetAmount, vatamount, GrossTotal) values (1, '27701234567V', 1000.5, 125.25, 1125.75)");
        TestSupport.Exec("insert into RegReturnAnn (ID, CustomerCode, YearID, FillingType, ReturnType) values (5, 101, 9, 'Annual', '1')");
        TestSupport.Exec("insert into RegReturnJ2 (ID, tinvat, NetAmount, vatamount) values (5, '27701234567V', 1000, 125), (5, '27437654321V', 2000, 250)");
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_18_Click");                                  // Annexure J2, as saved
        Assert.Equal("1000.5", Text(f, "txtAmount3"));
        TestSupport.Messages.Clear();
        Click(f, "btnconsolidation_Click");
        // Consolidating over the decimal figures raises no message.
        Assert.Empty(TestSupport.Messages);
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        Assert.Equal("27437654321V", j.Rows[1].Cells["tinvat"].Value);
        Assert.Equal("2000", Convert.ToString(j.Rows[1].Cells["netamount"].Value));
    }

    [Fact]
    public void AnnexureJ2ConsolidatedTwiceKeepsOneSetOfRowsAndTotals()
    {
        Audit();
        TestSupport.Exec("insert into RegReturnAnn (ID, CustomerCode, YearID, FillingType, ReturnType) values (5, 101, 9, 'Annual', '1')");
        TestSupport.Exec("insert into RegReturnJ2 (ID, tinvat, NetAmount, vatamount) values (5, '27701234567V', 1000, 125), (5, '27437654321V', 2000, 250)");
        // No J1 details this time, so the totals depend only on the J2 row.
        TestSupport.Exec("insert into RegReturnJDetails (RegReturnAnnID, RegReturnJFlag, LocalNetAmount, LocalVatAmount, GrossNetAmount) values (5, 'J2', 400, 40, 4)");
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_18_Click");                                  // Annexure J2
        Click(f, "btnconsolidation_Click");
        Click(f, "btnconsolidation_Click");
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        Assert.Equal(new[] { "27701234567V", "27437654321V" }, j.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["tinvat"].Value)));
        // Net: 1000 + 2000 from the rows + 400 + 4 = 3404. VAT: 125 + 250 + 40 = 415. Two
        // consolidations would double both if the rows were added again.
        Assert.Equal(new[] { "3404", "415" }, new[] { Text(f, "txtAmount3"), Text(f, "txtAmount5") });
    }

    [Fact]
    public void AnnexureJ2LoadsItsPreparedAnnexureAfterAConsolidationFoundNothing()
    {
        Audit();
        // A prepared J2 annexure for this audit, separate from any regular return.
        TestSupport.Exec("insert into AnnexureJnew13P (auditid, frmType, TINNo, NetAmount, vatamount) values (1, 'J2', '27701234567V', 1000, 125)");
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_18_Click");                                  // Annexure J2
        // No RegReturnAnn row exists for this dealer, so consolidation finds nothing and leaves
        // the grid empty.
        Click(f, "btnconsolidation_Click");                         // no regular return: the grid is emptied
        TestSupport.Messages.Clear();
        Click(f, "btnLoadAnnexure_Click");
        // Compared with an empty array so that any message shows in the failure output.
        Assert.Equal(new string[0], TestSupport.Messages.ToArray());
        Assert.Equal("27701234567V", Get<DataGridView>(f, "Dgv2").Rows[0].Cells["tinvat"].Value);
    }

    [Fact]
    public void AnnexureIConfirmedWithATrailingBlankRowKeepsItsRowsAndSavesNoBlankOne()
    {
        Audit();
        // The supplier must exist, so the name typed into the grid matches a known supplier.
        TestSupport.Exec("insert into Supplier (SupplierName, tincst) values ('Alpha Traders', '27701234567C')");
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_8_Click");                                   // Annexure I
        DataGridView g = Get<DataGridView>(f, "Dgv1");
        g.Rows[0].Cells["SupplierName"].Value = "Alpha Traders";
        g.Rows[0].Cells["CertificateType"].Value = "C-FORM";
        g.Rows[0].Cells["InvoiceNo"].Value = "A-1";
        g.Rows[0].Cells["InvoiceDate"].Value = new DateTime(2012, 6, 1);
        g.Rows[0].Cells["TaxableAmount"].Value = "1000";
        g.Rows[0].Cells["TaxAmount"].Value = "40";
        // The current cell is left on the filled row before the blank row is added, as a user's
        // focus would be.
        g.CurrentCell = g.Rows[0].Cells["TaxAmount"];
        Click(f, "addNewRowToolStripMenuItem_Click");               // left blank
        Click(f, "btnOk_Click");
        f.SaveRecord();
        DataTable saved = TestSupport.Query("select SupplierName, TaxableAmount from AnnexureInew13 where auditid = 1");
        // The trailing blank row is dropped at OK or save, so only one row is stored.
        Assert.Equal(1, saved.Rows.Count);
        Assert.Equal("Alpha Traders", saved.Rows[0]["SupplierName"]);
        Assert.Equal(1000.0, Convert.ToDouble(saved.Rows[0]["TaxableAmount"]));
    }

    [Fact]
    public void AnnexureE6RowAddedByMistakeIsDeletedAgain()
    {
        Audit();
        // Four E6 rows already in the table, so the grid opens with preset rows.
        TestSupport.Exec("insert into AnnESection6new13 (AuditID, Particulars, SetoffDealer, SetoffAuditor, Difference) values " +
            "(1, 'Gross Input Tax', 100, 0, 0), (1, 'Setoff(ITC) Not Admissible', 0, 0, 0), (1, 'Reduction in Setoff(ITC)', 0, 0, 0), (1, 'Balance Available Setoff(ITC)', 100, 0, 0)");
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_15_Click");                                  // Annexure E6, set-off available
        DataGridView g = Get<DataGridView>(f, "Dgv1");
        int rows = g.Rows.Count;
        // The new row is added relative to the current cell, so the cell is set first.
        g.CurrentCell = g.Rows[0].Cells["SetoffDealer"];
        Click(f, "addNewRowToolStripMenuItem_Click");
        Assert.Equal(rows + 1, g.Rows.Count);
        // Selects the added row, at index rows, so deleting it leaves the preset rows alone.
        g.CurrentCell = g.Rows[rows].Cells["SetoffDealer"];
        Click(f, "deleteRowToolStripMenuItem_Click");
        Assert.Equal(rows, g.Rows.Count);
        // The first preset row is still in place after the delete.
        Assert.Equal("Gross Input Tax", g.Rows[0].Cells["Particulars"].Value);
    }

    [Fact]
    public void AnnexureJ1ImportTakesABlankAmountAsZero()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, "_cmd_19_Click");                                  // Annexure J1
        // A unique temp name keeps parallel or repeated runs from sharing a file.
        string path = Path.Combine(Path.GetTempPath(), "Annex13Tests-J1-" + Guid.NewGuid().ToString("N") + ".xls");
        HSSFWorkbook book = new HSSFWorkbook();
        ISheet sheet = book.CreateSheet("J1");
        object[][] rows =
        {
            new object[] { "27701234567V", 1000.0, 125.0, 1125.0 },
            new object[] { "27437654321V", 2000.0, null, 2000.0 },  // VAT cell left blank
        };
        for (int r = 0; r < rows.Length; r++)
        {
            // Index 10 is row 11, with the TIN in C (index 2) and the amounts in D to F.
            IRow row = sheet.CreateRow(10 + r);                     // from row 11, columns C to F
            row.CreateCell(2).SetCellValue((string)rows[r][0]);
            for (int c = 1; c < 4; c++)
                if (rows[r][c] != null)
                    row.CreateCell(2 + c).SetCellValue((double)rows[r][c]);
        }
        try
        {
            using (FileStream s = File.Create(path))
                book.Write(s);
            PickFileWhenAsked(path);
            TestSupport.Messages.Clear();
            Click(f, "button5_Click");                              // Import
            DataGridView j = Get<DataGridView>(f, "Dgv2");
            Assert.Equal(2, j.Rows.Count);
            Assert.Equal("27437654321V", j.Rows[1].Cells["tinvat"].Value);
            // The missing VAT cell is read as 0.
            Assert.Equal("0", Convert.ToString(j.Rows[1].Cells["vatamount"].Value));
            // Net: 1000 + 2000; VAT: 125 + 0.
            Assert.Equal("3000", Text(f, "txtAmount3"));
            Assert.Equal("125", Text(f, "txtAmount5"));
            Assert.Empty(TestSupport.Messages);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Theory]
    [InlineData("_cmd_19_Click", "txtAmount3", "1040")]            // J1: net total, rows and D5011
    [InlineData("_cmd_18_Click", "txtAmount3", "1040")]            // J2: net total, rows and D5011
    [InlineData("_cmd_23_Click", "txtAmount8", "1125")]            // J5: total of column F
    public void AnnexureJImportedAgainTotalsOnlyTheRowsOfTheLastImport(string annexure, string box, string total)
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Click(f, annexure);
        // The workbook comes from TestSupport; importing it twice must give the same total as
        // importing it once.
        string path = TestSupport.AnnexureJWorkbook();
        try
        {
            for (int n = 0; n < 2; n++)
            {
                PickFileWhenAsked(path);
                Click(f, "button5_Click");                          // Import
            }
            // The second import replaces the first, so one row remains.
            Assert.Single(Get<DataGridView>(f, "Dgv2").Rows);
            Assert.Equal(total, Text(f, box));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void AnnexureFEnteredInItsFormIsSavedWithTheAnnexures()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        // The F sub-form is shown on its own, not as an MDI child, and its OK stores what the main
        // form's save writes.
        frmAnnexureFNew13 annexureF = new frmAnnexureFNew13();
        annexureF.Show();
        DataGridView grid = Get<DataGridView>(annexureF, "dgvF");
        // The first column of each row holds its code, a1 here; Other1 is found the same way
        // below.
        Assert.Equal("a1", grid.Rows[0].Cells[0].Value);
        grid.Rows[0].Cells[1].Value = "250000";                     // a1: current year GP, gross, %
        grid.Rows[0].Cells[2].Value = "1000000";
        grid.Rows[0].Cells[3].Value = "25";
        DataGridViewRow other1 = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Other1");
        // Other1's first amount cell is read-only, so only its gross is typed in.
        Assert.True(other1.Cells[1].ReadOnly);                      // Other1 has only gross amounts
        other1.Cells[2].Value = "5000";
        Click(annexureF, "btnOk_Click");
        // OK must close the sub-form with OK; the save below depends on that step.
        Assert.Equal(DialogResult.OK, annexureF.DialogResult);

        f.SaveRecord();
        // b1CurYrGP is selected but not asserted; only the entered amounts are checked.
        DataTable saved = TestSupport.Query("select a1CurYrGP, a1CurYrPer, Other1CurYrGross, b1CurYrGP from AnnexureFnew13 where auditid = 1");
        Assert.Equal(1, saved.Rows.Count);
        Assert.Equal(250000.0, Convert.ToDouble(saved.Rows[0]["a1CurYrGP"]));
        Assert.Equal(25.0, Convert.ToDouble(saved.Rows[0]["a1CurYrPer"]));
        Assert.Equal(5000.0, Convert.ToDouble(saved.Rows[0]["Other1CurYrGross"]));
    }

    [Fact]
    public void PurchaseTaxBoxTakesADecimalOrAnEmptyAmount()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Get<Control>(f, "txtPTax").Text = "50.5";
        // The gross box follows the tax box as it is typed, and a decimal amount is taken as it
        // stands.
        Assert.Equal("50.5", Text(f, "txtPGross"));
        Get<Control>(f, "txtPTax").Text = "";
        // An empty tax box gives a total of 0.
        Assert.Equal("0", Text(f, "txtPTotal"));
    }

    [Fact]
    public void The55BNetBoxTakesADecimalAmount()
    {
        Audit();
        frmAnnexureNew13 f = Open();
        Get<Control>(f, "txt52ANet").Text = "200";
        Get<Control>(f, "txt55BNet").Text = "300.5";                // as Annexure E5 fills it from a saved 55B row
        // 200 + 300.5 = 500.5; the total follows the text changes with no other call.
        Assert.Equal("500.5", Text(f, "Total"));
    }
}
