/*
 * Drives the audit forms end to end under xUnit. Each test builds a fresh database holding one
 * dealer's returns and opens the main MDI window. It adds an audit through Part 1 and its
 * selection dialog, then works a schedule, Part 2 or an annexure through the same handlers, grids
 * and toolbar methods a user would reach, and checks the rows written and the messages recorded by
 * TestSupport. Private fields and event handlers are reached by reflection through Get, Call and
 * Click. Modal dialogs are answered from a timer on the UI thread or, for file dialogs, from a
 * background thread, because the call that shows them does not return until they close. The
 * culture, the canned dialog answer, the polling timer and the main window belong to one test
 * instance and are put back or disposed in Dispose.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AuditNew;
using Xunit;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

/// <summary>
/// The 2010-11/2011-12 audit format: the selection dialog, Part 1, Part 2, the schedules and the
/// annexures, opened in MDIMain and driven through their own handlers and toolbar methods.
/// </summary>
public class Audit10Tests : IDisposable
{
    /// <summary>
    /// Captured when the instance is built, before Dealer switches the thread to en-GB, so Dispose
    /// can put back the culture the runner started with; xUnit builds one instance per test, so
    /// each test restores its own starting culture.
    /// </summary>
    readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
    MDIMain mdi;
    /// <summary>
    /// The polling timer that answers a modal dialog; it is kept in a field so Dispose can stop it
    /// even when the dialog it waits for never shows.
    /// </summary>
    System.Windows.Forms.Timer driver;

    /// <summary>
    /// Runs after each test. The timer goes first so it cannot tick into a window being torn down,
    /// then the main window goes. The canned answer is set back to Yes because several tests switch
    /// it to No or OK for one dialog.
    /// </summary>
    public void Dispose()
    {
        if (driver != null)
            driver.Dispose();
        if (mdi != null)
            mdi.Dispose();
        TestSupport.Answer = DialogResult.Yes;
        Thread.CurrentThread.CurrentCulture = culture;
    }

    // ---------------------------------------------------------------- helpers

    static T Get<T>(object o, string field)
    {
        // Reads an instance field, public or private, by its exact name from the object's runtime
        // type. A wrong name makes GetField return null and the read throw, and a field of another
        // type fails the cast.
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    static object Call(object o, string method, params object[] args)
    {
        // Invokes an instance method by name with the given arguments. GetMethod throws
        // AmbiguousMatchException when more than one method carries the name, and exceptions the
        // method throws arrive wrapped in TargetInvocationException.
        return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
    }

    static void Click(object o, string handler)
    {
        // Raises an event handler the way the designer wiring would, but with a null sender and
        // empty event arguments, so the handler sees no sender control.
        Call(o, handler, null, EventArgs.Empty);
    }

    /// <summary>Sets every empty number and yes/no column of the matching rows to 0, as the return software stores them.</summary>
    static void Zero(string table, string where)
    {
        // The always-false filter returns no rows but the full column schema, and the schema is
        // all the update needs.
        DataTable shape = TestSupport.Query("select * from " + table + " where 1=2");
        // Builds one assignment per numeric or yes/no column, for example GTOBooks =
        // ISNULL(GTOBooks, 0). Only empty values turn to 0 and filled ones keep their value. Key
        // and link columns ending in ID, in any letter case, are left out.
        string set = string.Join(", ", shape.Columns.Cast<DataColumn>()
            .Where(c => c.DataType == typeof(decimal) || c.DataType == typeof(double) || c.DataType == typeof(bool) || c.DataType == typeof(long) || c.DataType == typeof(int))
            .Where(c => !c.ColumnName.EndsWith("ID", StringComparison.OrdinalIgnoreCase))
            .Select(c => c.ColumnName + " = ISNULL(" + c.ColumnName + ", 0)"));
        // The caller's where clause is pasted in as text, so it must be a valid condition on that
        // table.
        TestSupport.Exec("update " + table + " set " + set + " where " + where);
    }

    /// <summary>
    /// A dealer of 2010-11 (year 6) with its CA and its consolidated annual return as the return
    /// software leaves it: an AnnualCombined master (not dirty) and a monthly return.
    /// </summary>
    static void Dealer(string challanType = "231", string tincst = "")
    {
        // Every test starts from an empty database, so no row or id carries over from another
        // test.
        TestSupport.FreshDatabase();
        // A day-first culture, so the day/month strings typed into the annexure grids parse the
        // same way on any machine.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        // The dealer's CA, which the customer row below references as CAID 1.
        TestSupport.Exec("insert into CA (CAID, CAName, CAFirmName, MemberShipNo, Email, Constitution) values (1, 'R. Mehta', 'Mehta & Co', '104455', 'ca@mehta.in', 'Partnership')");
        // The dealer is marked for audit and is not a branch; the selection tests show that both
        // are needed for it to be listed. The CST TIN and challan type come from the arguments.
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, tinvat, tincst, Audit, isBranch, Juridiction, CAID, ChallanType) values (101, 6, 'Shree Traders', '27170000097V', @cst, 1, 0, '01-Mazgaon', 1, @ch)",
            "@cst", tincst, "@ch", challanType);
        // Without this the unset flag columns, such as the turnover bands, stay null. The REM-file
        // tests later set one band to 1 over this 0.
        Zero("Customer", "CustomerCode = 101");
        // The consolidated master for the whole year. Dirty = 0 matters, because a dirty master
        // makes the selection dialog refuse the dealer.
        TestSupport.Exec("insert into CMaster (CMasterID, CustomerCode, YearID, FillingType, ChallanType, Consider, Dirty, FromDate, ToDate) values (1, 101, 6, 'AnnualCombined', @ch, 1, 0, @f, @t)",
            "@ch", challanType, "@f", new DateTime(2010, 4, 1), "@t", new DateTime(2011, 3, 31));
        // The single monthly return, one month long. The selection copies its filing type into
        // Part 1, and its payment feeds Annexure A.
        TestSupport.Exec("insert into CMaster (CMasterID, CustomerCode, YearID, FillingType, ChallanType, Consider, Dirty, FromDate, ToDate) values (2, 101, 6, 'Monthly', @ch, 1, 0, @f, @t)",
            "@ch", challanType, "@f", new DateTime(2010, 4, 1), "@t", new DateTime(2010, 4, 30));
        // Zeroes both masters' empty figures before the real ones are set, so the updates below
        // are the only non-zero amounts on them.
        Zero("CMaster", "CustomerCode = 101");
        // Gross turnover of 500000 on the consolidated master; the Schedule VI checks start from
        // this figure.
        TestSupport.Exec("update CMaster set GTOBooks = 500000, Setoff = 1200 where CMasterID = 1");
        // Filed one day before its due date, so the payment below falls within time.
        TestSupport.Exec("update CMaster set DueDate = @d, ActualFillingDateVAT = @p, ReturnType = 'Original' where CMasterID = 2",
            "@d", new DateTime(2010, 5, 21), "@p", new DateTime(2010, 5, 20));
        // A 15000 VAT payment made on the filing date with no interest recorded; Annexure A shows
        // it with interest 0.
        TestSupport.Exec("insert into Payment (CMasterID, Amount, Interest, InterestPaid, PaymentDate, PaymentType) values (2, 15000, 0, 0, @p, 'VAT')",
            "@p", new DateTime(2010, 5, 20));
    }

    MDIMain Mdi()
    {
        // Also stored in Program.MDI, so code that reaches the main window through that static
        // finds this instance. The window is shown so MDI children can be opened under it.
        mdi = new MDIMain();
        Program.MDI = mdi;
        mdi.Show();
        return mdi;
    }

    /// <summary>An entry of the main window's "Audit 2010-12" menu.</summary>
    ToolStripItem Entry(string text)
    {
        // Looks the menu item up by its menu and its caption through TestSupport. Tests check
        // whether the item is enabled and click it to open a schedule.
        return TestSupport.Entry(mdi, "Audit 2010-12", text);
    }

    T Open<T>(T f) where T : Form
    {
        // Opening the form as an MDI child makes it the active child, which the main window's
        // toolbar actions then work on.
        f.MdiParent = mdi;
        f.Show();
        return f;
    }

    /// <summary>Answers the selection dialog Part 1's Add opens: year, dealer, "From software", OK.</summary>
    void SelectDealer(string year, string customerCode)
    {
        // AddRecord shows the selection dialog modally and does not return until it closes. The
        // answer therefore has to come from a timer ticking inside that dialog's message loop, and
        // polling every 50 ms finds the dialog soon after it appears.
        driver = new System.Windows.Forms.Timer { Interval = 50 };
        driver.Tick += (s, e) =>
        {
            // Only a visible dialog counts; until one is shown, each tick returns and waits for
            // the next.
            frmSelectAudit13new10 dlg = Application.OpenForms.OfType<frmSelectAudit13new10>().FirstOrDefault(f => f.Visible);
            if (dlg == null)
                return;
            // Stopped before answering: the OK handler may show message boxes that pump messages,
            // and a live timer would then tick again into the same dialog.
            driver.Stop();
            dlg.YearID.Selected_values = year;
            // Entering the dealer box fills its list for the chosen year; the dealer can be
            // selected only after that.
            Call(dlg, "CustomerCode_Enter", dlg.CustomerCode, EventArgs.Empty);
            dlg.CustomerCode.Selected_values = customerCode;
            // The from-software option copies the figures from the stored returns, while the
            // REM-file option opens the import form instead.
            dlg.optSoftware.Checked = true;
            Click(dlg, "btnOK_Click");
            // When OK refuses the dealer, the dialog stays open. Closing it lets AddRecord return,
            // so the test fails on its assertions instead of hanging.
            if (dlg.Visible)
                dlg.Close();
        };
        driver.Start();
    }

    /// <summary>Adds the dealer's 2010-11 audit through Part 1 (Add, the selection dialog, Save) and returns its id.</summary>
    long AddAudit()
    {
        frmPart1New part1 = Open(new frmPart1New());
        SelectDealer("6", "101");
        // Blocks in the modal selection until the timer set up just above answers it.
        part1.AddRecord();
        // The CA firm name and a checked signing date are given before saving, the way each Part 1
        // save here is prepared.
        part1.cafirmname1.Text = "Mehta & Co";
        Get<DateTimePicker>(part1, "signdate").Checked = true;
        part1.SaveRecord();
        part1.Close();
        // Drops the messages of the add, so a test's own message assertions see only what happens
        // afterwards.
        TestSupport.Messages.Clear();
        // The id of the saved audit, held by Part 1 in a static field. Schedules opened later show
        // this same audit, as ScheduleI_SavesDetailLinesAndLinksPart1 checks.
        return frmPart1New.Audit13newid;
    }

    /// <summary>The selection dialog of a new Part 1, shown (not modal) with the year chosen and the dealer list filled.</summary>
    frmSelectAudit13new10 Selection(frmPart1New part1, string year)
    {
        // Built non-modal with Part 1 as its owner, so the test can set values, call handlers
        // directly and then assert whether the dialog stayed open.
        frmSelectAudit13new10 dlg = new frmSelectAudit13new10(part1);
        dlg.Show();
        dlg.YearID.Selected_values = year;
        Call(dlg, "CustomerCode_Enter", dlg.CustomerCode, EventArgs.Empty);
        return dlg;
    }

    /// <summary>Opens the annexures of the audit for editing and the grid of one annexure ("More...").</summary>
    frmAnnexureNew Annexure(string more)
    {
        // Edit mode comes first, because the grid and SaveRecord act on the audit being edited.
        // The more argument is the handler name of the annexure's More... button.
        frmAnnexureNew ann = Open(new frmAnnexureNew());
        ann.EditRecord();
        Click(ann, more);
        return ann;
    }

    static void EmployerRow(DataGridView grid, int row, string name, string tin, string date, string amount)
    {
        // Adds empty rows until the wanted index exists, so row 1 can be filled right after row 0;
        // a row that already exists is overwritten.
        while (grid.Rows.Count <= row)
            grid.Rows.Add();
        grid.Rows[row].Cells["EmployerName"].Value = name;
        grid.Rows[row].Cells["Address"].Value = "Pune";
        // btnValidTIN_Click checks this TIN; the date is day-first text under the en-GB culture
        // that Dealer sets.
        grid.Rows[row].Cells["TINNo"].Value = tin;
        grid.Rows[row].Cells["CertificateDate"].Value = date;
        grid.Rows[row].Cells["TDSAmount"].Value = amount;
    }

    /// <summary>Puts the shipped WordForms beside the program's start (the test host's folder) while a test runs.</summary>
    sealed class ShippedWordForms : IDisposable
    {
        /// <summary>
        /// Holds only the files this instance copied, so Dispose deletes those and leaves alone any
        /// file that was already there.
        /// </summary>
        readonly List<string> added = new List<string>();

        public ShippedWordForms()
        {
            // The first path is where the program looks for its templates; the second is where the
            // test build carries them.
            string dir = Path.Combine(Application.StartupPath, "WordForms");
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordForms");
            // When both paths are the same folder, the templates are already in place and nothing
            // is copied or later deleted. The comparison trims only forward slashes.
            if (Path.GetFullPath(shipped).TrimEnd('/') == Path.GetFullPath(dir).TrimEnd('/'))
                return;
            Directory.CreateDirectory(dir);
            // Only the *-New.xls templates are copied, and an existing file of the same name is
            // kept rather than replaced.
            foreach (string file in Directory.GetFiles(shipped, "*-New.xls"))
            {
                string to = Path.Combine(dir, Path.GetFileName(file));
                if (!File.Exists(to))
                {
                    File.Copy(file, to, true);
                    added.Add(to);
                }
            }
        }

        public void Dispose()
        {
            foreach (string file in added)
                File.Delete(file);
        }
    }

    /// <summary>Answers the next file dialog with path, as a user picking the file would (from another thread, through the dialog's own).</summary>
    static void PickFileWhenAsked(string path)
    {
        // A separate thread is needed because the file dialog is modal: the handler that opens it
        // blocks the UI thread until the dialog closes.
        new Thread(() =>
        {
            // The form hosting a file dialog is a private nested type of CommonDialog that keeps
            // its dialog in a private owner field. If the nested type or field is absent,
            // ownerField stays null and no form ever matches.
            FieldInfo ownerField = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)?.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            // Polls every 100 ms for at most 200 tries, about 20 seconds. If no dialog shows by
            // then, the thread ends without acting and the test's own assertions fail.
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(100);
                // ToList takes a copy first, since the UI thread may open or close forms while
                // this thread reads the collection.
                Form form = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(x => ownerField != null && ownerField.DeclaringType.IsInstanceOfType(x) && ownerField.GetValue(x) is FileDialog);
                if (form == null)
                    continue;
                FileDialog dialog = (FileDialog)ownerField.GetValue(form);
                // Controls must be used from the UI thread, so the file name is typed and the open
                // button pressed through Invoke, which waits until both have run.
                form.Invoke((MethodInvoker)(() =>
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }));
                // Answers one dialog only; a test that imports twice calls this again before each
                // import.
                return;
            }
        }) { IsBackground = true }.Start();
    }

    // ---------------------------------------------------------------- jobs

    [Fact]
    public void AddAuditFromSoftware_SavesPart1WithGeneratedAuditData()
    {
        // Goes through the whole add path by hand rather than through AddAudit, so the fields Part
        // 1 fills from the selection can be checked before saving.
        Dealer();
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        SelectDealer("6", "101");
        part1.AddRecord();

        Assert.Equal("Shree Traders", part1.name.Text);
        Assert.Equal("27170000097V", part1.tinvat.Text);
        Assert.Equal("Monthly", part1.part1_2a_1.Text);
        Assert.Equal("231", part1.challantype.Text);
        Assert.True(part1.part1_sch1.Checked);

        part1.cafirmname1.Text = "Mehta & Co";
        Get<DateTimePicker>(part1, "signdate").Checked = true;
        part1.SaveRecord();

        DataTable audit = TestSupport.Query("select * from Audit13new");
        // The recorded messages are joined into the failure text, so a refused save shows why it
        // was refused.
        Assert.True(audit.Rows.Count == 1, string.Join(" | ", TestSupport.Messages));
        Assert.Equal("Shree Traders", audit.Rows[0]["name"]);
        long id = Convert.ToInt64(audit.Rows[0]["auditid"]);
        // The static id that Part 1 exposes is the id just stored.
        Assert.Equal(id, frmPart1New.Audit13newid);
        Assert.Single(TestSupport.Query("select * from part1new13 where auditid = " + id).Rows);
        Assert.Single(TestSupport.Query("select * from scheduleInew13 where auditid = " + id).Rows);
        Assert.Contains("Record saved successfully.", TestSupport.Messages);
        // The menu opens the schedule of the challan type; without a CST TIN no Schedule VI.
        Assert.True(Entry("Schedule I").Enabled);
        Assert.False(Entry("Schedule VI").Enabled);
    }

    [Fact]
    public void AddAuditOfACstDealer_OpensScheduleVIFromTheMenuWithTheCstFigures()
    {
        // With a CST TIN, the consolidated figures reach Schedule VI. 1(a) is the 500000 gross
        // turnover, and 1(b) is 375000, that is 500000 less 100000, 20000 and 5000.
        Dealer(tincst: "27170000097C");
        // The CST returns: 100000 sold under section 8(1), 20000 sent to branches, 5000 returned.
        TestSupport.Exec("update CMaster set SalesUS81 = 100000, SalesOMSBranch = 20000, CSTGR = 5000");
        Mdi();
        AddAudit();

        Assert.True(Entry("Schedule I").Enabled);
        Assert.True(Entry("Schedule VI").Enabled);
        // Clicking the menu entry opens the schedule as an MDI child of the main window, the
        // single one of its type.
        Entry("Schedule VI").PerformClick();
        frmSch6New f = mdi.MdiChildren.OfType<frmSch6New>().Single();
        Assert.Equal(500000m, Convert.ToDecimal(f.sch6_1a_a.Text));
        Assert.Equal(375000m, Convert.ToDecimal(f.sch6_1b_a.Text));
        Assert.Equal(5000m, Convert.ToDecimal(f.sch6_1d_a.Text));
    }

    [Fact]
    public void AnnexureA_APaymentMadeBeforeItsDueDateBearsNoInterest()
    {
        // The dealer's VAT of 15000 was paid on 20 May 2010, a day before its due date.
        Dealer();
        Mdi();
        long id = AddAudit();

        // The annexure row is written by Part 1's save; no annexure form is opened in this test.
        DataTable annA = TestSupport.Query("select TaxPaidAmount, InterestAmount from AnnexurePaymentnew where auditid = " + id);
        Assert.Equal(15000m, Convert.ToDecimal(annA.Rows.Cast<DataRow>().Single()["TaxPaidAmount"]));
        Assert.Equal(0m, Convert.ToDecimal(annA.Rows[0]["InterestAmount"]));
    }

    [Fact]
    public void Part1_ADealerWithoutACstTinSavedAfterACstDealerGetsNoScheduleVIFigures()
    {
        Dealer(tincst: "27170000097C");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        // Two audits are added through one Part 1 window. After the first save the returns move to
        // dealer 102, so the second add reads the same figures under another dealer.
        foreach (string code in new[] { "101", "102" })
        {
            SelectDealer("6", code);
            part1.AddRecord();
            part1.cafirmname1.Text = "Mehta & Co";
            Get<DateTimePicker>(part1, "signdate").Checked = true;
            part1.SaveRecord();
            // The same returns again, as dealer 102 without a CST TIN, added in the same window.
            TestSupport.Exec("update Customer set CustomerCode = 102, tincst = ''");
            TestSupport.Exec("update CMaster set CustomerCode = 102");
        }

        // Schedule VI 1(a) is 500000 for the CST dealer and stays null for the second audit, so
        // figures worked out for one audit do not reach the next. The static CST TIN is cleared as
        // well.
        Assert.Equal(new object[] { 500000m, DBNull.Value }, TestSupport.Query("select sch6_1a_a from scheduleVInew order by auditid").Rows.Cast<DataRow>().Select(r => r[0] is DBNull ? r[0] : Convert.ToDecimal(r[0])));
        Assert.Equal("", LoadAuditDetail.tincst);
    }

    [Fact]
    public void Part1_AnAddKeptAfterADeclinedCancelIsSavedAsANewAudit()
    {
        Dealer();
        Mdi();
        Open(new frmPart1New());
        SelectDealer("6", "101");
        // The toolbar Add goes through the same selection dialog the timer answers, and the new
        // Part 1 becomes the active MDI child.
        TestSupport.Tool(mdi, "Add");
        frmPart1New part1 = (frmPart1New)mdi.ActiveMdiChild;
        part1.cafirmname1.Text = "Mehta & Co";
        Get<DateTimePicker>(part1, "signdate").Checked = true;
        // Answering No to the Cancel confirmation keeps the form in Add, so the next Save inserts
        // the audit.
        TestSupport.Answer = DialogResult.No;
        TestSupport.Tool(mdi, "Cancel");
        // Set back to Yes so the prompts of the Save get the usual answer.
        TestSupport.Answer = DialogResult.Yes;
        TestSupport.Messages.Clear();
        TestSupport.Tool(mdi, "Save");

        Assert.Contains("Record saved successfully.", TestSupport.Messages);
        Assert.Single(TestSupport.Query("select * from Audit13new where name = 'Shree Traders'").Rows);
        Assert.Equal(frmPart1New.Audit13newid, Convert.ToInt64(TestSupport.Query("select auditid from part1new13").Rows[0][0]));
    }

    [Fact]
    public void Part1_SectionSixFiguresReachTheSubmissionOfTheirOwnAuditOnly()
    {
        Dealer();
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        foreach (string code in new[] { "101", "102" })
        {
            SelectDealer("6", code);
            part1.AddRecord();
            part1.cafirmname1.Text = "Mehta & Co";
            Get<DateTimePicker>(part1, "signdate").Checked = true;
            // Section 6 (i) VAT: 500 for the first audit, left blank for the second.
            part1.part1_6_i_v.Text = code == "101" ? "500" : "";
            part1.SaveRecord();
            // The same returns again, as dealer 102, added in the same window.
            TestSupport.Exec("update Customer set CustomerCode = 102");
            TestSupport.Exec("update CMaster set CustomerCode = 102");
        }

        // Each audit's submission row takes only its own Section 6 (i) VAT: 500 for the first, and
        // 0 for the blank box rather than the first audit's value.
        Assert.Equal(new[] { 500m, 0m }, TestSupport.Query("select VAT1 from AnnexureSubmnew order by auditid").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
    }

    [Fact]
    public void ScheduleI_SavesDetailLinesAndLinksPart1()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmSch1New sch = Open(new frmSch1New());
        // The schedule opened on its own shows the audit just added, through the static id.
        Assert.Equal(id.ToString(), Get<TextBox>(sch, "auditid").Text);

        sch.EditRecord();
        // _cmd_0_Click opens the first break-up grid; the column check proves the grid opened.
        Click(sch, "_cmd_0_Click");
        DataGridView grid = Get<DataGridView>(sch, "Datagrid");
        Assert.True(grid.Columns.Count > 0, string.Join("|", TestSupport.Messages));
        // The grid is cleared and one row is typed. Each cell is validated as leaving it would,
        // which works out the row's tax and the running totals.
        grid.Rows.Clear();
        grid.Rows.Add();
        grid.Rows[0].Cells["DESCRIPTION"].Value = "Goods at 12.5%";
        foreach (string[] cell in new[] { new[] { "RATE", "12.5" }, new[] { "TAXABLE", "80000" }, new[] { "TAXABLE1", "90000" } })
        {
            grid.CurrentCell = grid.Rows[0].Cells[cell[0]];
            grid.CurrentCell.Value = cell[1];
            Call(sch, "Datagrid_CellValidated", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
        }
        // OK writes the grid back to the schedule, and SaveRecord then stores the line under
        // section C_7.
        Click(sch, "btnOk_Click_1");
        sch.GTOBooks_1a_a.Text = "650000";
        sch.SaveRecord();

        Assert.Contains("Record saved successfully.", TestSupport.Messages);
        Assert.Equal(650000m, Convert.ToDecimal(TestSupport.Query("select GTOBooks_1a_a from scheduleInew13 where auditid = " + id).Rows[0][0]));
        DataTable lines = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and section = 'C_7'");
        Assert.Single(lines.Rows);
        Assert.Equal("Goods at 12.5%", lines.Rows[0]["description"]);
        Assert.Equal(90000m, Convert.ToDecimal(lines.Rows[0]["Taxable1"]));
        // Diff is the audited tax less the reported tax: 12.5% of 90000 less 12.5% of 80000.
        Assert.Equal(1250m, Convert.ToDecimal(lines.Rows[0]["Diff"]));     // 11250 - 10000
        // Part 1 Table 2 (i) follows the schedule's gross turnover.
        Assert.Equal(650000m, Convert.ToDecimal(TestSupport.Query("select part1_tb2_i_a from part1new13 where auditid = " + id).Rows[0][0]));
        Assert.DoesNotContain(TestSupport.Messages, m => m.StartsWith("Description"));
    }

    /// <summary>Schedule I in Edit: its first grid opened with one typed line, 5% on 1000 (or the given) taxable, 1200 audited.</summary>
    static DataGridView TypeRateLine(frmSch1New sch, string taxable = "1000")
    {
        sch.EditRecord();
        Click(sch, "_cmd_0_Click");
        DataGridView grid = Get<DataGridView>(sch, "Datagrid");
        grid.Rows.Clear();
        grid.Rows.Add();
        // The visible cells only: the description column is hidden.
        foreach (string[] cell in new[] { new[] { "RATE", "5" }, new[] { "TAXABLE", taxable }, new[] { "TAXABLE1", "1200" } })
        {
            // CurrentCell is moved before the value is set, so the validated handler reads the
            // cell being left.
            grid.CurrentCell = grid.Rows[0].Cells[cell[0]];
            grid.CurrentCell.Value = cell[1];
            Call(sch, "Datagrid_CellValidated", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
        }
        return grid;
    }

    [Fact]
    public void ScheduleI_GridTakesARowAfterAFilledOneAndSavesNoBlankLine()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmSch1New sch = Open(new frmSch1New());
        DataGridView grid = TypeRateLine(sch);
        Click(sch, "addNewRowToolStripMenuItem_Click");     // left blank
        // The menu adds a row after a filled one, giving two rows; OK and Save then store only the
        // filled row with its audited 1200.
        Assert.Equal(2, grid.Rows.Count);
        Click(sch, "btnOk_Click_1");
        sch.SaveRecord();

        DataTable lines = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and section = 'C_7'");
        Assert.Single(lines.Rows);
        Assert.Equal(1200m, Convert.ToDecimal(lines.Rows[0]["Taxable1"]));
    }

    [Fact]
    public void ScheduleI_ReportsADetailLineTheDatabaseRefusesAndIsNotSaidToBeSaved()
    {
        Dealer();
        Mdi();
        AddAudit();
        frmSch1New sch = Open(new frmSch1New());
        // A trigger aborts every insert into the detail table, so saving the typed line fails with
        // the trigger's text.
        TestSupport.Exec("create trigger refuse before insert on AuditDetails09new begin select raise(abort, 'line refused'); end");
        TypeRateLine(sch);
        Click(sch, "btnOk_Click_1");
        // Cleared after the grid work, so only the save's messages are checked.
        TestSupport.Messages.Clear();
        sch.SaveRecord();

        Assert.Contains(TestSupport.Messages, m => m.Contains("line refused"));
        Assert.DoesNotContain("Record saved successfully.", TestSupport.Messages);
    }

    /// <summary>
    /// An amount with paise, which the grid's key filter lets through, is worked out: the line's
    /// tax and the schedule's totals follow it, in whole rupees.
    /// </summary>
    [Fact]
    public void ScheduleI_GridAmountWithPaiseReachesTheScheduleTotals()
    {
        Dealer();
        Mdi();
        AddAudit();
        frmSch1New sch = Open(new frmSch1New());
        DataGridView grid = TypeRateLine(sch, "1000.60");

        Assert.Equal("50", Convert.ToString(grid.Rows[0].Cells["TAX"].Value));     // 5% of 1000.60, rounded
        // The schedule's taxable box shows 1000.60 rounded to 1001 and its tax 50; sch1_6b_a_a
        // gets 60, which is 5% of the audited 1200.
        Assert.Equal(new[] { "1001", "50", "60" }, new[] { "sch1_2Taxable", "sch1_2Tax", "sch1_6b_a_a" }.Select(b => Get<TextBox>(sch, b).Text));
        Assert.Empty(TestSupport.Messages);
    }

    [Theory]
    [InlineData("frmSch2New", "_cmd_1_Click", "D")]
    [InlineData("frmSch3New", "cmd_32_Click", "S3_7")]
    [InlineData("frmSch4New", "_cmd_48_Click", "OTHER")]
    [InlineData("frmSch6New", "cmd_1_Click", "CST81")]
    public void Schedule_SavesTheDetailLinesOfItsGrid(string form, string more, string section)
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        // The form is built by name from the application's assembly and driven through the Itest
        // interface, so one test covers all four schedules.
        Form sch = Open((Form)Activator.CreateInstance(typeof(frmPart1New).Assembly.GetType("AuditNew." + form)));
        ((AuditNew.Interfaces.Itest)sch).EditRecord();
        Click(sch, more);
        DataGridView grid = Get<DataGridView>(sch, "Datagrid");
        Assert.True(grid.Columns.Count > 0, string.Join("|", TestSupport.Messages));
        grid.Rows.Clear();
        grid.Rows.Add();
        foreach (DataGridViewColumn c in grid.Columns)
            grid.Rows[0].Cells[c.Index].Value = c.Name.ToUpper() == "DESCRIPTION" ? "Line 1" : "100";
        // These schedules name their OK handler btnOk_Click, unlike Schedule I's btnOk_Click_1.
        Click(sch, "btnOk_Click");
        ((AuditNew.Interfaces.Itest)sch).SaveRecord();
        DataTable lines = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and section = '" + section + "'");
        Assert.True(lines.Rows.Count == 1, string.Join("|", TestSupport.Messages));
    }

    /// <summary>
    /// The break-ups whose running totals fill a schedule figure: Cancel puts the figure back, as
    /// the break-up itself is left as it was.
    /// </summary>
    [Theory]
    [InlineData("frmSch1New", "_cmd_0_Click", "sch1_2Tax1")]
    [InlineData("frmSch1New", "_cmd_1_Click", "sch1_5a_pa")]
    [InlineData("frmSch2New", "_cmd_1_Click", "sch2_13b_a_a")]
    [InlineData("frmSch2New", "_cmd_2_Click", "sch2_12a_pa")]
    [InlineData("frmSch3New", "cmd_33_Click", "sch3_9ba_a")]
    [InlineData("frmSch3New", "cmd_32_Click", "sch3_8ap_a")]
    [InlineData("frmSch4New", "_cmd_48_Click", "sch4_9b_a_a")]
    [InlineData("frmSch4New", "_cmd_50_Click", "sch4_8a_pa")]
    public void Schedule_BreakUpCancelPutsTheScheduleFigureBack(string form, string more, string field)
    {
        // Typing a rate and an audited amount in the first row changes the named schedule box
        // through the running totals; Cancel must restore the value read before the grid opened.
        Dealer();
        Mdi();
        AddAudit();
        Form sch = Open((Form)Activator.CreateInstance(typeof(frmPart1New).Assembly.GetType("AuditNew." + form)));
        ((AuditNew.Interfaces.Itest)sch).EditRecord();
        TextBox figure = Get<TextBox>(sch, field);
        // Read in Edit before the grid opens; this is the value Cancel has to bring back.
        string before = figure.Text;
        Click(sch, more);
        DataGridView grid = Get<DataGridView>(sch, "Datagrid");
        foreach (string[] cell in new[] { new[] { "RATE", "5" }, new[] { "TAXABLE1", "4000" } })
        {
            grid.CurrentCell = grid.Rows[0].Cells[cell[0]];
            grid.CurrentCell.Value = cell[1];
            Call(sch, "Datagrid_CellValidated", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
        }
        // Proves the typing reached the box, so the equality checked after Cancel is not trivially
        // true.
        Assert.NotEqual(before, figure.Text);
        Click(sch, "btnCancel_Click");
        Assert.Equal(before, figure.Text);
    }

    /// <summary>
    /// Schedule IV as shown: 4(b) keeps its figure and 4(c) is 4(a) less 4(b); item 12's COE No.
    /// repeats the certificate of entitlement number. Grid amounts with paise are taken, and the
    /// schedule boxes get the tax totals in whole rupees.
    /// </summary>
    [Fact]
    public void ScheduleIV_ShowsItsFiguresAndTakesPaiseInItsGrid()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        // Reported 4(a) of 4000, 4(b) of 1000 and the certificate numbers are written straight to
        // the row, so loading the form alone must show them.
        TestSupport.Exec("update scheduleIVnew set sch4_4_a_r = 4000, sch4_4_b_r = 1000, sch4_ECNo3 = 'EC3', sch4_COENo3 = '33', sch4_COENo5 = '33' where auditid = " + id);
        frmSch4New sch = Open(new frmSch4New());
        Assert.Equal("1000", Get<TextBox>(sch, "sch4_4_b_r").Text);
        // 4(c) is worked out on load: 4000 less 1000.
        Assert.Equal("3000", Get<TextBox>(sch, "sch4_4_b_r1").Text);
        Assert.Equal("33", Get<TextBox>(sch, "sch4_COENo5").Text);

        sch.EditRecord();
        Click(sch, "_cmd_48_Click");
        DataGridView grid = Get<DataGridView>(sch, "Datagrid");
        foreach (string[] cell in new[] { new[] { "RATE", "5" }, new[] { "TAXABLE1", "2000.50" }, new[] { "TAX", "40.60" } })
        {
            grid.CurrentCell = grid.Rows[0].Cells[cell[0]];
            grid.Rows[0].Cells[cell[0]].Value = cell[1];
            Call(sch, "Datagrid_CellValidated", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
        }
        // The reported tax box shows 40.60 rounded to 41; the audited box shows 100, which is 5%
        // of 2000.50 rounded.
        Assert.Equal("41", Get<TextBox>(sch, "sch4_9b_a_r").Text);
        Assert.Equal("100", Get<TextBox>(sch, "sch4_9b_a_a").Text);
        Click(sch, "btnOk_Click");
        sch.SaveRecord();
        // The line keeps its paise in the database, while the boxes show whole rupees.
        Assert.Equal(2000.5m, Convert.ToDecimal(TestSupport.Query("select taxable1 from AuditDetails09new where auditid = " + id + " and section = 'OTHER'").Rows[0][0]));
        // 4(b) is saved as it was loaded; working the grid leaves it unchanged.
        Assert.Equal(1000m, Convert.ToDecimal(TestSupport.Query("select sch4_4_b_r from scheduleIVnew where auditid = " + id).Rows[0][0]));
    }

    [Fact]
    public void ScheduleIII_LinksPart1WhenAnotherScheduleHasNoRowYet()
    {
        // The dealer uses challan type 233, as in the other Schedule III tests.
        Dealer("233");
        Mdi();
        long id = AddAudit();
        // Deleting the Schedule IV row and zeroing the other schedules' turnover boxes leaves
        // Schedule III's own figure as the only one that can reach Part 1.
        TestSupport.Exec("delete from scheduleIVnew where auditid = " + id);
        TestSupport.Exec("update scheduleInew13 set GTOBooks_1a_a = 0, sch1_1b_a = 0 where auditid = " + id);
        TestSupport.Exec("update scheduleIInew set sch2_1_a = 0, sch2_2_a = 0 where auditid = " + id);
        TestSupport.Exec("update scheduleIIInew set sch3_1b_a = 0 where auditid = " + id);
        Entry("Schedule III").PerformClick();
        frmSch3New sch = mdi.MdiChildren.OfType<frmSch3New>().Single();
        sch.EditRecord();
        sch.sch3_1a_a.Text = "700000";
        sch.SaveRecord();

        Assert.DoesNotContain(TestSupport.Messages, m => m.StartsWith("Description"));
        // Part 1 Table 2 (i) follows the schedule; the missing Schedule IV counts as nothing.
        Assert.Equal(700000m, Convert.ToDecimal(TestSupport.Query("select part1_tb2_i_a from part1new13 where auditid = " + id).Rows[0][0]));
    }

    /// <summary>
    /// A Schedule III dealer's 12.5% sales, a sales return and a purchase, the rates stored as
    /// text, are saved: the sales net on the 12.5% SI233 line.
    /// </summary>
    [Fact]
    public void ScheduleIII_LinesAtTwelveAndAHalfPercentAreSavedNetOfTheirReturns()
    {
        Dealer("233");
        // Three consolidated lines at rate text 12.5: 10000 of sales with 1250 tax, a 2000 return
        // with 250 tax, and a purchase line. Each line also carries purchases of 8000 and set-off
        // of 1000.
        foreach (object[] line in new[] { new object[] { "SALESTAXABLE", "BASIC", 10000, 1250 }, new object[] { "SALESTAXABLE", "RETURN", 2000, 250 }, new object[] { "PURCHASERD", "BASIC", 0, 0 } })
            TestSupport.Exec("insert into CDetail (CMasterID, EntryType, SubEntryType, VATPErcentage, NetSalesAmount, VatTaxAmount, NetPurchaseAmount, Setoff) values (1, @e, @s, '12.5', @a, @t, 8000, 1000)",
                "@e", line[0], "@s", line[1], "@a", line[2], "@t", line[3]);
        Zero("CDetail", "CMasterID = 1");
        TestSupport.Exec("update CMaster set RetailerTaxPercentage = 0");
        Mdi();
        long id = AddAudit();

        // The 12.5% SI233 line nets the sales of their returns: 10000 less 2000 is 8000, and 1250
        // less 250 is 1000.
        DataRow line12 = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and section = 'SI233' and rate = 12.5").Rows.Cast<DataRow>().Single();
        Assert.Equal(new[] { 8000m, 1000m }, new[] { "taxable1", "tax1" }.Select(c => Convert.ToDecimal(line12[c])));
    }

    /// <summary>
    /// Schedule VI's grids: a line is added after one with audited figures only and a line left
    /// blank is not saved; a grid opened while another is open writes only its own figures;
    /// Cancel puts back the figures its running totals changed.
    /// </summary>
    [Fact]
    public void ScheduleVI_GridsAddLinesSkipBlankOnesAndCancelPutsFiguresBack()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmSch6New sch = Open(new frmSch6New());
        sch.EditRecord();
        sch.sch6_1a_r.Text = " -5a00";   // pasted: the box keeps the digits and the leading minus
        Assert.Equal("-500", sch.sch6_1a_r.Text);
        DataGridView grid = Get<DataGridView>(sch, "Datagrid");
        // cmd_1 opens the CST 8(1) grid. A row with audited amounts only is typed, and a blank row
        // is added after it.
        Click(sch, "cmd_1_Click");
        grid.Rows.Clear();
        grid.Rows.Add();
        grid.Rows[0].Cells["TAXABLE1"].Value = "1500";
        grid.Rows[0].Cells["TAX1"].Value = "30";
        Click(sch, "addNewRowToolStripMenuItem_Click");
        Assert.Equal(2, grid.Rows.Count);
        // OK closes the first grid and sets sch6_cst81a to its tax total of 30.
        Click(sch, "btnOk_Click");
        Click(sch, "cmd_2_Click");
        // The 8(2) and 8(5) boxes as they stand with the second grid open; the next steps are
        // checked against them.
        string cst82a = sch.sch6_cst82a.Text, cst85a = sch.sch6_cst85a.Text;
        Click(sch, "cmd_3_Click");
        // Typing in the third grid must leave the second grid's box alone.
        grid.Rows[0].Cells["TAX1"].Value = "10";
        Assert.Equal(cst82a, sch.sch6_cst82a.Text);
        // Cancel on the third grid puts its box back, and the first grid's 30 stays.
        Click(sch, "btnCancel_Click");
        Assert.Equal(cst85a, sch.sch6_cst85a.Text);
        Assert.Equal("30", sch.sch6_cst81a.Text);
        sch.SaveRecord();

        // Only the filled row of the first grid is stored.
        Assert.Single(TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and section = 'CST81'").Rows);
        Assert.Equal(30m, Convert.ToDecimal(TestSupport.Query("select sch6_cst81a from scheduleVInew where auditid = " + id).Rows[0][0]));
    }

    [Fact]
    public void ScheduleIII_AmountPastedWithSeparatorsKeepsAllItsDigits()
    {
        Dealer("233");
        Mdi();
        long id = AddAudit();
        frmSch3New sch = Open(new frmSch3New());
        sch.EditRecord();
        // Indian digit grouping pasted in; the box drops the commas and keeps every digit.
        sch.sch3_1a_a.Text = "7,00,000";
        Assert.Equal("700000", sch.sch3_1a_a.Text);
        sch.SaveRecord();
        Assert.Equal(700000m, Convert.ToDecimal(TestSupport.Query("select sch3_1a_a from scheduleIIInew where auditid = " + id).Rows[0][0]));
    }

    [Fact]
    public void ScheduleVI_AmountIsShownAndSavedInWholeRupees()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        // 301500 is stored directly, shown on load, and saved again unchanged after Edit and Save.
        TestSupport.Exec("update scheduleVInew set sch6_1a_a = 301500 where auditid = " + id);
        frmSch6New sch = Open(new frmSch6New());
        Assert.Equal("301500", sch.Controls.Find("sch6_1a_a", true)[0].Text);
        sch.EditRecord();
        sch.SaveRecord();
        Assert.Equal(301500m, Convert.ToDecimal(TestSupport.Query("select sch6_1a_a from scheduleVInew where auditid = " + id).Rows[0][0]));
    }

    /// <summary>
    /// A reported figure typed from its leading minus: each keystroke works out the row's
    /// difference and the row (vii) totals, the lone "-" counting as 0.
    /// </summary>
    [Fact]
    public void Part1_FigureTypedFromALeadingMinusKeepsTheDifferencesWorkedOut()
    {
        Dealer();
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        // The audited 1000 is set first, then the reported figure is typed one keystroke at a
        // time, starting from its minus sign.
        Get<TextBox>(part1, "part1_tb2_vi_a_a").Text = "1000";
        foreach (string typed in new[] { "-", "-2", "-20", "-200" })
            Get<TextBox>(part1, "part1_tb2_vi_a_r").Text = typed;

        // The difference is audited less reported: 1000 less -200 is 1200. Row (vii) repeats the
        // reported and audited figures because the other rows are 0.
        Assert.Equal("1200", Get<TextBox>(part1, "part1_tb2_vi_a_diff").Text);
        Assert.Equal(new[] { "-200", "1000" }, new[] { "part1_tb2_vii_r", "part1_tb2_vii_a" }.Select(b => Get<TextBox>(part1, b).Text));
    }

    [Fact]
    public void Part1_BrowseShowsTheChosenAudit()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        // The static id is cleared, so the loaded audit can only come from the browse choice.
        frmPart1New.Audit13newid = 0;
        frmPart1New part1 = Open(new frmPart1New());
        part1.BrowseRecord();
        frmBrowse browse = Application.OpenForms.OfType<frmBrowse>().Single();
        Assert.Equal("Shree Traders", browse.dgvBrowse.Rows[0].Cells["name"].Value);
        // Double-clicking row 0 of the browse grid picks that audit and loads it into Part 1.
        Call(browse, "dgvBrowse_CellDoubleClick", browse.dgvBrowse, new DataGridViewCellEventArgs(1, 0));

        Assert.Equal(id, frmPart1New.Audit13newid);
        Assert.Equal("Shree Traders", part1.name.Text);
        Assert.Equal("27170000097V", part1.tinvat.Text);
        Assert.Equal("231", part1.challantype.Text);
    }

    [Fact]
    public void Part2_SavesParticularsAndBankGrid()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmPart2New part2 = Open(new frmPart2New());
        Assert.Equal("Shree Traders", part2.name.Text);

        // The required particulars are filled here; Part2_IsNotSavedWithoutABankAccount shows that
        // without a bank row the save is refused.
        part2.EditRecord();
        part2.auditee_email.Text = "accounts@shree.in";
        part2.panno.Text = "AAAPS1234K";
        part2.part2_2b.Text = "Wholesale trade in textiles";
        part2.part2_2c_1.Text = "Textiles";
        part2.part2_3_1d.Text = "Wholesale";
        // _cmd_2 opens the bank grid; OK returns its row to the form before saving.
        Click(part2, "_cmd_2_Click");
        part2.Datagrid.Rows[0].Cells["BANKNAME"].Value = "State Bank";
        part2.Datagrid.Rows[0].Cells["BRANCH"].Value = "Fort";
        part2.Datagrid.Rows[0].Cells["ACCOUNTNO"].Value = "001122";
        Click(part2, "btnOk_Click");
        part2.SaveRecord();

        Assert.Contains("Record saved successfully.", TestSupport.Messages);
        DataRow row = TestSupport.Query("select * from part2new where auditid = " + id).Rows[0];
        Assert.Equal("AAAPS1234K", row["panno"]);
        Assert.Equal("Textiles", row["part2_2c_1"]);
        DataTable bank = TestSupport.Query("select * from AuditBank13new where auditid = " + id);
        Assert.Single(bank.Rows);
        Assert.Equal("State Bank", bank.Rows[0]["BankName"]);
    }

    [Fact]
    public void Part2_ABlankGridRowAfterABankRowIsNotSaved()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmPart2New part2 = Open(new frmPart2New());
        part2.EditRecord();
        part2.auditee_email.Text = "accounts@shree.in";
        part2.panno.Text = "AAAPS1234K";
        part2.part2_2b.Text = "Wholesale trade in textiles";
        part2.part2_2c_1.Text = "Textiles";
        part2.part2_3_1d.Text = "Wholesale";
        Click(part2, "_cmd_2_Click");
        part2.Datagrid.Rows[0].Cells["BANKNAME"].Value = "State Bank";
        part2.Datagrid.Rows[0].Cells["BRANCH"].Value = "Fort";
        part2.Datagrid.Rows[0].Cells["ACCOUNTNO"].Value = "001122";
        // An empty row added after the bank row must not become a bank line.
        Click(part2, "addNewRowToolStripMenuItem_Click");
        Click(part2, "btnOk_Click");
        part2.SaveRecord();

        Assert.Contains("Record saved successfully.", TestSupport.Messages);
        Assert.Equal(new[] { "State Bank" }, TestSupport.Query("select BankName from AuditBank13new where auditid = " + id).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])));
    }

    [Fact]
    public void Annexures_SaveAllWritesTheGridAndKeepsTheOtherAnnexures()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        // Part 1's save already wrote one Annexure A line, and that line must survive saving the
        // TDS annexure.
        Assert.Single(TestSupport.Query("select * from AnnexurePaymentnew where auditid = " + id).Rows);

        // _cmd_4 opens the employer TDS grid in Dgv1.
        frmAnnexureNew ann = Annexure("_cmd_4_Click");
        EmployerRow(Get<DataGridView>(ann, "Dgv1"), 0, "Acme Ltd", "27170000097V", "15/06/2010", "2500");
        Click(ann, "btnOk_Click");
        ann.SaveRecord();

        Assert.Contains("Record saved successfully.", TestSupport.Messages);
        Assert.DoesNotContain(TestSupport.Messages, m => m.StartsWith("Description"));
        // The employer is stored in EmployerMaster, and the TDS row links to it by EmployerID.
        DataTable tds = TestSupport.Query("select t.TDSAmount, e.EmployerName, e.TINNo from AnnexureTDSnew t inner join EmployerMaster e on t.EmployerID = e.EmployerID where t.auditid = " + id);
        Assert.Single(tds.Rows);
        Assert.Equal("Acme Ltd", tds.Rows[0]["EmployerName"]);
        Assert.Equal(2500m, Convert.ToDecimal(tds.Rows[0]["TDSAmount"]));
        // "Save all" writes back the annexure the audit already had.
        Assert.Single(TestSupport.Query("select * from AnnexurePaymentnew where auditid = " + id).Rows);
    }

    [Fact]
    public void AnnexureC_BlankTemplateIsWrittenForTheDealerAndItsFilledCopyIsImported()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmAnnexureNew ann = Annexure("_cmd_4_Click");
        // CmdExcel writes the blank template under the desktop, in a folder named from the dealer
        // and its period; the finally block deletes that folder.
        string dealerDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "AnnexureFiles", "Shree Traders-01042010-31032011");
        string copy = Path.Combine(dealerDir, "Form704", "Shree Traders-01042010-31032011Annexure-C-New.xls");
        try
        {
            using (new ShippedWordForms())
            {
                // OK answers the message that announces the blank sheet; Yes is restored for the
                // prompts that follow.
                TestSupport.Answer = DialogResult.OK;   // "Blank Excel ... will be saved on desktop"
                Click(ann, "CmdExcel_Click");
                TestSupport.Answer = DialogResult.Yes;
            }
            Assert.True(File.Exists(copy), copy + " | " + string.Join("|", TestSupport.Messages));

            HSSFWorkbook book;
            using (FileStream s = File.OpenRead(copy))
                book = new HSSFWorkbook(s);
            ISheet sheet = book.GetSheetAt(0);
            // The template's header is in row index 4, column B, so entries start at index 5 above
            // the Total row.
            Assert.Equal("Name of Employer", sheet.GetRow(4).GetCell(1).StringCellValue);
            // Two certificates entered above the Total row: name, address, TIN, date, amount in B-F.
            sheet.ShiftRows(5, 5, 2);
            object[][] rows =
            {
                new object[] { "Acme Ltd", "Pune", "27170000097V", "15/06/2010", 2500.0 },
                new object[] { "Bharat Works", "Nashik", "27170000097V", "20/09/2010", 1500.0 },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(5 + r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    ICell cell = row.CreateCell(1 + c);
                    if (rows[r][c] is double) cell.SetCellValue((double)rows[r][c]);
                    else cell.SetCellValue((string)rows[r][c]);
                }
            }
            // The copy is overwritten in place, so the import reads the filled workbook.
            using (FileStream s = File.Create(copy))
                book.Write(s);

            // Armed before the click, because cmdImport_Click opens the file dialog and blocks
            // until it is answered.
            PickFileWhenAsked(copy);
            Click(ann, "cmdImport_Click");

            DataGridView grid = Get<DataGridView>(ann, "Dgv1");
            Assert.Equal("Bharat Works", Convert.ToString(grid.Rows[1].Cells["EmployerName"].Value));
            // The total box sums the two imported amounts: 2500 plus 1500.
            Assert.Equal("4000", Get<Control>(ann, "txtAmountTotal").Text);
            Click(ann, "btnOk_Click");
            ann.SaveRecord();
            Assert.Equal(2, TestSupport.Query("select * from AnnexureTDSnew where auditid = " + id).Rows.Count);
        }
        finally
        {
            // Removes the dealer's folder and everything written in it, even when an assertion
            // failed.
            if (Directory.Exists(dealerDir))
                Directory.Delete(dealerDir, true);
        }
    }

    [Fact]
    public void AnnexureD_ABlankAmountIsSavedAsZeroAndOneThatIsNoNumberIsRefusedKeepingTheSavedRow()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        // A contractor of the dealer, for the grid's first columns.
        TestSupport.Exec("insert into Contractor (ContractorName, CustomerCode, VATRCNo) values ('Metro Builders', 101, '27333333333V')");
        frmAnnexureNew ann = Annexure("_cmd_5_Click");
        DataGridView grid = Get<DataGridView>(ann, "Dgv1");
        string[] cells = { "Metro Builders", "27333333333V", "100000", "2000", "2000", "", "2000" };   // no interest, as an empty sheet cell imports
        for (int c = 0; c < cells.Length; c++)
            grid.Rows[0].Cells[c].Value = cells[c];
        Click(ann, "btnOk_Click");
        ann.SaveRecord();
        DataRow saved = TestSupport.Query("select * from AnnexureDnew where auditid = " + id).Rows.Cast<DataRow>().Single();
        // The blank interest cell is saved as 0.
        Assert.Equal(0m, Convert.ToDecimal(saved["InterestPayable"]));

        ann.EditRecord();
        Click(ann, "_cmd_5_Click");
        // A text amount makes OK refuse the grid with the required-fields message. Cancel then
        // drops the edit, so the save keeps the stored 2000.
        grid.Rows[0].Cells["TaxDeducted"].Value = "Nil";
        Click(ann, "btnOk_Click");
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("Following Fields are required"));
        Click(ann, "btnCancel_Click");
        ann.SaveRecord();
        saved = TestSupport.Query("select * from AnnexureDnew where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(2000m, Convert.ToDecimal(saved["TaxDeducted"]));
    }

    /// <summary>
    /// Each case opens one Annexure E section and types its cells by column index, with null
    /// leaving a cell as it is and the named amount column left empty. It checks that the save
    /// keeps the section's row count and stores 0 in that column of every row.
    /// </summary>
    [Theory]
    [InlineData("_cmd_10_Click", "AnnESection1new", "TaxAmount", new[] { "5", "10", "", "" })]       // net and tax typed, then erased
    [InlineData("_cmd_11_Click", "AnnESection2new", "TaxAmount", new[] { "54(a)", null, "1000", "" })]
    [InlineData("_cmd_12_Click", "AnnESection3new", "TaxAmount", new[] { "5", "1000", "" })]
    [InlineData("_cmd_13_Click", "AnnESection4new", "Reduction", new[] { "53(1)", null, "1000", "50", null, "" })]
    [InlineData("_cmd_14_Click", "AnnESection5new", "TaxAmount", new[] { "5", "1000", "" })]
    public void AnnexureE_AnAmountErasedInTheGridIsSavedAsZeroKeepingTheSectionsRows(string more, string table, string blank, string[] cells)
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        // The number of rows the add left for the section; the save must keep exactly this count.
        int rows = TestSupport.Query("select * from " + table + " where auditid = " + id).Rows.Count;
        frmAnnexureNew ann = Annexure(more);
        DataGridView grid = Get<DataGridView>(ann, "Dgv1");
        for (int c = 0; c < cells.Length; c++)
            grid.Rows[0].Cells[c].Value = cells[c];
        Click(ann, "btnOk_Click");
        ann.SaveRecord();
        DataTable saved = TestSupport.Query("select " + blank + " from " + table + " where auditid = " + id);
        Assert.Equal(rows, saved.Rows.Count);
        Assert.All(saved.Rows.Cast<DataRow>(), r => Assert.Equal(0m, Convert.ToDecimal(r[0])));
    }

    [Fact]
    public void AnnexureE6_ASetOffThatIsNoNumberIsRefusedKeepingTheSavedRows()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        int rows = TestSupport.Query("select * from AnnESection6new where auditid = " + id).Rows.Count;
        // Part 1's save wrote rows for this section, otherwise the count check below would prove
        // nothing.
        Assert.True(rows > 0);
        frmAnnexureNew ann = Annexure("_cmd_15_Click");
        Get<DataGridView>(ann, "Dgv1").Rows[0].Cells["SetoffDealer"].Value = "Nil";
        Click(ann, "btnOk_Click");
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("Following Fields are required"));
        Click(ann, "btnCancel_Click");
        ann.SaveRecord();
        Assert.Equal(rows, TestSupport.Query("select * from AnnESection6new where auditid = " + id).Rows.Count);
    }

    [Theory]
    [InlineData("_cmd_19_Click", "txtAmount3", "1040")]            // J1: net total, rows and D5011
    [InlineData("_cmd_23_Click", "txtAmount8", "1125")]            // J5: total of column F
    public void AnnexureJ_ImportedAgainTotalsOnlyTheRowsOfTheLastImport(string more, string box, string total)
    {
        Dealer();
        Mdi();
        AddAudit();
        frmAnnexureNew ann = Annexure(more);
        // A workbook built by TestSupport; the finally block deletes it.
        string path = TestSupport.AnnexureJWorkbook();
        try
        {
            // The same workbook is imported twice. The second import replaces the first, so the
            // grid holds a single row and the box holds the total of one import.
            for (int n = 0; n < 2; n++)
            {
                PickFileWhenAsked(path);
                Click(ann, "button5_Click");                        // Import
            }
            Assert.Single(Get<DataGridView>(ann, "Dgv2").Rows);
            Assert.Equal(total, Get<Control>(ann, box).Text);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void AnnexureK_FilledCopyIsImportedWithoutItsHeaderRows()
    {
        Dealer();
        Mdi();
        AddAudit();
        frmAnnexureNew ann = Annexure("_cmd_30_Click");
        string dealerDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "AnnexureFiles", "Shree Traders-01042010-31032011");
        string copy = Path.Combine(dealerDir, "Form704", "Shree Traders-01042010-31032011Annexure-K-New.xls");
        try
        {
            using (new ShippedWordForms())
            {
                TestSupport.Answer = DialogResult.OK;   // "Blank Excel ... will be saved on desktop"
                Click(ann, "CmdExcel_Click");
                TestSupport.Answer = DialogResult.Yes;
            }
            Assert.True(File.Exists(copy), copy + " | " + string.Join("|", TestSupport.Messages));

            HSSFWorkbook book;
            using (FileStream s = File.OpenRead(copy))
                book = new HSSFWorkbook(s);
            ISheet sheet = book.GetSheetAt(0);
            // The template's Particulars heading is in row index 3, column A, with the Total row
            // at index 4.
            Assert.Equal("Particulars", sheet.GetRow(3).GetCell(0).StringCellValue);
            // Two lines entered above the Total row, in columns A, E, G, H, I and J.
            sheet.ShiftRows(4, 4, 2);
            string[][] rows = { new[] { "Gross sales as per books", "500000", "450000", "30000", "15000", "5000" }, new[] { "Gross purchases as per books", "300000", "280000", "10000", "6000", "4000" } };
            int[] columns = { 0, 4, 6, 7, 8, 9 };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(4 + r);
                for (int c = 0; c < columns.Length; c++)
                    row.CreateCell(columns[c]).SetCellValue(rows[r][c]);
            }
            using (FileStream s = File.Create(copy))
                book.Write(s);

            PickFileWhenAsked(copy);
            Click(ann, "cmdImport_Click");

            DataGridView grid = Get<DataGridView>(ann, "Dgv1");
            // Only the two typed lines arrive, with none of the template's header rows; the grid's
            // new-row placeholder is left out of the comparison.
            Assert.Equal(new[] { "Gross sales as per books", "Gross purchases as per books" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[0].Value)).ToArray());
        }
        finally
        {
            if (Directory.Exists(dealerDir))
                Directory.Delete(dealerDir, true);
        }
    }

    [Fact]
    public void AnnexureC_TinCheckMarksTheEmployerTinsThatAreNotMaharashtraVatTins()
    {
        Dealer();
        Mdi();
        AddAudit();
        frmAnnexureNew ann = Annexure("_cmd_4_Click");
        DataGridView grid = Get<DataGridView>(ann, "Dgv1");
        EmployerRow(grid, 0, "Acme Ltd", "27170000097V", "15/06/2010", "2500");
        // The second TIN has ten characters against the first's twelve; the check marks it invalid
        // and shows the ValidateTIN column.
        EmployerRow(grid, 1, "Bharat Works", "2717000009", "20/09/2010", "1500");
        Click(ann, "btnValidTIN_Click");
        Assert.True(grid.Columns["ValidateTIN"].Visible);
        Assert.Equal("Valid TIN", grid.Rows[0].Cells["ValidateTIN"].Value);
        Assert.Equal("Invalid TIN", grid.Rows[1].Cells["ValidateTIN"].Value);
    }

    // ---------------------------------------------------------------- rules

    [Fact]
    public void Selection_ListsOnlyAuditedDealersWithAConsolidatedReturnAndNeedsADealer()
    {
        Dealer();
        // Dealer 102 is not marked for audit, and dealer 103 has no consolidated master; neither
        // may be listed.
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, Audit, isBranch) values (102, 6, 'Not Audited', 0, 0)");
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, Audit, isBranch) values (103, 6, 'No Annual Return', 1, 0)");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "6");

        Assert.Equal(new[] { "Shree Traders" }, dlg.CustomerCode.Items.Cast<DataRowView>().Select(r => r["name"].ToString()).ToArray());
        // OK with no dealer chosen is refused, and the dialog stays open with Part 1 untouched.
        Click(dlg, "btnOK_Click");
        Assert.Contains("Please select Dealer and Period", TestSupport.Messages);
        Assert.True(dlg.Visible);
        Assert.Equal("", part1.name.Text);
        // Closed by hand, since the dialog was shown non-modally.
        dlg.Close();
    }

    [Fact]
    public void Selection_DirtyConsolidatedFiguresAreNotCopiedAndTheDialogStaysOpen()
    {
        Dealer();
        // The consolidated master is flagged dirty; the dialog refuses to copy such figures and
        // asks for them to be saved first.
        TestSupport.Exec("update CMaster set Dirty = 1 where CMasterID = 1");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "6");
        dlg.CustomerCode.Selected_values = "101";
        Click(dlg, "btnOK_Click");

        Assert.Contains("Confirm that you have edited and saved both the Consolidated figures", TestSupport.Messages);
        Assert.Equal("", part1.name.Text);
        Assert.True(dlg.Visible);
        dlg.Close();
    }

    [Fact]
    public void Selection_CopiesTheFilingTypeAndTheZeroRateCstSalesNetOfReturnsIntoPart1()
    {
        Dealer(tincst: "27170000097C");
        // The monthly master now says Quarterly, and Part 1 takes that as the filing type.
        TestSupport.Exec("update CMaster set FillingType = 'Quarterly' where CMasterID = 2");
        foreach (object[] line in new[] { new object[] { "BASIC", "Form I", 10000 }, new object[] { "BASIC", "Sales U/s 6(3)", 3000 }, new object[] { "RETURN", "Form I", 2000 } })
            TestSupport.Exec("insert into CDetail (CMasterID, EntryType, SubEntryType, Particular, NetSalesAmount, CSTPercentage) values (1, 'SALESUS81', @s, @p, @a, 0)",
                "@s", line[0], "@p", line[1], "@a", line[2]);
        TestSupport.Exec("insert into CDetail (CMasterID, EntryType, SubEntryType, Particular, NetSalesAmount, CSTPercentage) values (1, 'SALESUS81', 'BASIC', 'Form C', 5000, 2)");
        Zero("CDetail", "CMasterID = 1");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "6");
        dlg.CustomerCode.Selected_values = "101";
        Click(dlg, "btnOK_Click");

        Assert.Equal("Quarterly", part1.part1_2a_1.Text);
        Assert.True(part1.part1_sch6.Checked);
        // Zero-rate sales net of returns: 10000 plus 3000 less 2000 is 11000.
        Assert.Equal(11000, part1.Amountsch6b_VI);
        Assert.False(dlg.Visible);
    }

    /// <summary>
    /// Each turnover band flag on the customer selects the filing type that the import form shows.
    /// </summary>
    [Theory]
    [InlineData("LYLAbove1Lac", "Monthly")]
    [InlineData("LYLBelow12", "Six-monthly")]
    [InlineData("LYL12to1Lac", "Quarterly")]
    public void Selection_FromRemFilesOpensTheImportWithTheDealersFilingType(string turnoverFlag, string filing)
    {
        Dealer();
        TestSupport.Exec("update Customer set " + turnoverFlag + " = 1 where CustomerCode = 101");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "6");
        dlg.CustomerCode.Selected_values = "101";
        dlg.optRemfile.Checked = true;
        frmimportFromRem2 import = null;
        string shown = null;
        // The REM-file import opens modally from OK, so its fields are read in a timer tick and
        // the form is then closed to let OK return.
        driver = new System.Windows.Forms.Timer { Interval = 50 };
        driver.Tick += (s, e) =>
        {
            import = Application.OpenForms.OfType<frmimportFromRem2>().FirstOrDefault(f => f.Visible);
            if (import == null)
                return;
            driver.Stop();
            // Captured as one string, so a single assertion compares the code, VAT TIN, challan
            // type and filing type.
            shown = import.txtcustomercode.Text + "|" + import.lblVAT.Text + "|" + import.lblchallantype.Text + "|" + import.cmbFillingtype.Text;
            import.Close();
        };
        driver.Start();
        Click(dlg, "btnOK_Click");

        Assert.Equal("101|27170000097V|231|" + filing, shown);
        Assert.False(dlg.Visible);
    }

    [Fact]
    public void Part1_AddOffersTheDealersCaAndPartnersInTheCaListOnTheForm()
    {
        Dealer();
        // A partner is added to the CA, so the list should hold both the CA and the partner.
        TestSupport.Exec("update CA set Partner1 = 'S. Iyer' where CAID = 1");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        SelectDealer("6", "101");
        part1.AddRecord();

        ComboBox ca = Get<ComboBox>(part1, "DALVAZO_DBCmb_10");
        // The list must sit on the main frame of the form.
        Assert.Same(part1.fraMain, ca.Parent);
        Assert.Equal(new object[] { "R. Mehta", "S. Iyer" }, ca.Items.Cast<object>().ToArray());
    }

    [Fact]
    public void Part1_DeleteRemovesTheAuditFromEveryTableOfTheFormat()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmPart1New part1 = Open(new frmPart1New());
        // The audit to delete is given through the id box, not the static id; after the delete the
        // static id reads 0.
        part1.auditid.Text = id.ToString();
        part1.DeleteRecord();

        Assert.Contains("Record deleted successfully.", TestSupport.Messages);
        Assert.Equal(0, frmPart1New.Audit13newid);
        foreach (string table in new[] { "Audit13new", "part1new13", "part2new", "scheduleInew13", "scheduleIInew", "AuditDetails09new", "AnnexurePaymentnew", "AnnexureSubmnew" })
            Assert.True(TestSupport.Query("select * from " + table + " where auditid = " + id).Rows.Count == 0, table);
    }

    [Fact]
    public void Part2_IsNotSavedWithoutABankAccount()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmPart2New part2 = Open(new frmPart2New());
        part2.EditRecord();
        part2.auditee_email.Text = "accounts@shree.in";
        part2.panno.Text = "AAAPS1234K";
        part2.part2_2b.Text = "Wholesale trade in textiles";
        part2.part2_2c_1.Text = "Textiles";
        part2.part2_3_1d.Text = "Wholesale";
        part2.SaveRecord();

        Assert.Contains(TestSupport.Messages, m => m.Contains("At least one Bank Details Should be Selected in Section 4"));
        // The stored PAN is not the one typed, so nothing of Part 2 was written.
        Assert.NotEqual("AAAPS1234K", Convert.ToString(TestSupport.Query("select panno from part2new where auditid = " + id).Rows[0][0]));
    }

    [Fact]
    public void Selection_DiscountSalesReturnsOfAScheduleIVDealerAreLeftOutOfItsTaxableSales()
    {
        Dealer("234");
        // 10000 sold at 12.5%, a 500 discount and an exempted 200 discount, whose rate column holds the marker.
        foreach (object[] line in new[] { new object[] { "BASIC", "12.5", 10000, 1250, 0 }, new object[] { "RETURN", "Discount", 500, 0, 0 }, new object[] { "RETURN", "Discount", 200, 0, 1 } })
            TestSupport.Exec("insert into CDetail (CMasterID, EntryType, SubEntryType, VATPErcentage, NetSalesAmount, VatTaxAmount, Exempted) values (1, 'SALESTAXABLE', @s, @r, @a, @t, @e)",
                "@s", line[0], "@r", line[1], "@a", line[2], "@t", line[3], "@e", line[4]);
        Zero("CDetail", "CMasterID = 1");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "6");
        dlg.CustomerCode.Selected_values = "101";
        Click(dlg, "btnOK_Click");

        // Both discount returns, exempted or not, are left out, so reported and audited taxable
        // stay 10000 and tax stays 1250.
        Assert.Equal(new[] { "10000", "10000", "1250", "1250" }, new[] { part1.part1_tb2_iii_r, part1.part1_tb2_iii_a, part1.part1_tb2_iv_r, part1.part1_tb2_iv_a }.Select(t => t.Text));
        Assert.False(dlg.Visible);
    }

    /// <summary>
    /// A figure pasted with separators keeps all its digits in every form that filters its boxes
    /// this way: each cut re-runs the filter, and the rest of the text is read as it now stands.
    /// </summary>
    [Theory]
    [InlineData("frmSch1New", "GTOBooks_1a_a", "7,00,000", "700000")]
    [InlineData("frmSch1New13", "GTOBooks_1a_a", "7,00,000", "700000")]
    [InlineData("frmSch1", "GTOBooks_1a_a", "7,00,000", "700000")]
    [InlineData("frmSch4New13", "sch4_4_a_r", "7,00,000", "700000")]
    [InlineData("frmPart2", "part2_3_1to", "7,00,000", "700000")]
    [InlineData("frmPart2New13", "part2_3_1to", "7,00,000", "700000")]
    [InlineData("frmPart2New", "auditee_phone", "022 2345 6789", "02223456789")]
    public void FigureBox_TextPastedWithSeparatorsKeepsAllItsDigits(string form, string box, string pasted, string kept)
    {
        // Only a fresh database is needed. Each form is built but never shown, so its box filter
        // runs on a plain Text assignment, and using disposes the form after the check.
        TestSupport.FreshDatabase();
        using (Form f = (Form)Activator.CreateInstance(typeof(frmPart1New).Assembly.GetType("AuditNew." + form)))
        {
            TextBox t = Get<TextBox>(f, box);
            t.Text = pasted;
            Assert.Equal(kept, t.Text);
        }
    }

    /// <summary>
    /// Schedule IV's last table (the CQB 78(2)(b) break-up): a line typed in it is saved under
    /// its own section, apart from the 78(2)(a) lines.
    /// </summary>
    [Fact]
    public void ScheduleIV_LineOfTheLastTableIsSavedUnderItsOwnSection()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmSch4New sch = Open(new frmSch4New());
        sch.EditRecord();
        // _cmd_53 opens the last table's grid; its line should be stored under CQB782b.
        Click(sch, "_cmd_53_Click");
        DataGridView grid = Get<DataGridView>(sch, "Datagrid");
        grid.Rows.Clear();
        grid.Rows.Add();
        grid.Rows[0].Cells["DESCRIPTION"].Value = "Interstate 2%";
        grid.Rows[0].Cells["RATE"].Value = "2";
        grid.Rows[0].Cells["TAXABLE1"].Value = "500";
        Click(sch, "btnOk_Click");
        sch.SaveRecord();

        DataTable lines = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and section = 'CQB782b'");
        Assert.Single(lines.Rows);
        Assert.Equal("Interstate 2%", Convert.ToString(lines.Rows[0]["description"]));
    }

    /// <summary>Schedule IV saved in Add: the new audit gets its schedule row under its new id.</summary>
    [Fact]
    public void ScheduleIV_SavedInAddStoresTheScheduleRowOfTheNewAudit()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmSch4New sch = Open(new frmSch4New());
        // Forcing Add mode makes SaveRecord create a new audit instead of updating the one just
        // added.
        sch.mbAddFlag = true;
        TestSupport.Messages.Clear();
        sch.SaveRecord();

        long added = Convert.ToInt64(TestSupport.Query("select max(auditid) from Audit13new").Rows[0][0]);
        Assert.NotEqual(id, added);
        Assert.Equal(added.ToString(), sch.auditid.Text);
        Assert.Single(TestSupport.Query("select * from scheduleIVnew where auditid = " + added).Rows);
        // After the save the add flag is cleared and the id box shows the new id; the messages
        // explain a failure.
        Assert.False(sch.mbAddFlag, string.Join("|", TestSupport.Messages));
    }

    /// <summary>Schedule IV's 4(m) return figure is 4(c), that is 4(a) less 4(b), less lines (d) to (l).</summary>
    [Fact]
    public void ScheduleIV_ReturnTotal4mStartsFrom4c()
    {
        Dealer();
        Mdi();
        long id = AddAudit();
        frmSch4New sch = Open(new frmSch4New());
        sch.EditRecord();
        Get<TextBox>(sch, "sch4_4_a_r").Text = "4000";
        Get<TextBox>(sch, "sch4_4_b_r").Text = "1000";
        Get<TextBox>(sch, "sch4_4_d_r").Text = "500";
        // 4(c) is 4000 less 1000, that is 3000; 4(m) takes 4(d)'s 500 off it, leaving 2500 with
        // the other lines at 0.
        Assert.Equal("3000", Get<TextBox>(sch, "sch4_4_b_r1").Text);
        Assert.Equal("2500", Get<TextBox>(sch, "sch4_4_m_r").Text);
        sch.SaveRecord();
        Assert.Equal(2500m, Convert.ToDecimal(TestSupport.Query("select sch4_4_m_r from scheduleIVnew where auditid = " + id).Rows[0][0]));
    }

    /// <summary>
    [Fact]
    public void Selection_FromRemFilesOpensTheImportForAnEod31DealerOfAnEarlyYear()
    {
        Dealer();
        // 2007-08, an EOD31 dealer with last year's turnover between 12 lakh and 1 crore, whose audit exists.
        TestSupport.Exec("update Customer set YearID = 3, EOD31 = 1, LYL12to1Lac = 1 where CustomerCode = 101");
        TestSupport.Exec("update CMaster set YearID = 3 where CustomerCode = 101");
        // An audit of the same dealer and year already exists with id 1; the import should show it
        // as the previous audit.
        TestSupport.Exec("insert into Audit13new (auditid, CustomerCode, YearID) values (1, 101, 3)");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "3");
        dlg.CustomerCode.Selected_values = "101";
        dlg.optRemfile.Checked = true;
        string shown = null;
        driver = new System.Windows.Forms.Timer { Interval = 50 };
        driver.Tick += (s, e) =>
        {
            frmimportFromRem2 import = Application.OpenForms.OfType<frmimportFromRem2>().FirstOrDefault(f => f.Visible);
            if (import == null)
                return;
            driver.Stop();
            shown = import.txtprevAuditId.Text + "|" + import.cmbFillingtype.Text;
            import.Close();
        };
        driver.Start();
        Click(dlg, "btnOK_Click");

        // The previous audit is id 1, and the band flag set above gives Quarterly.
        Assert.Equal("1|Quarterly", shown);
        Assert.False(dlg.Visible);
    }

    [Fact]
    public void Selection_CstSalesOfAScheduleIVDealerSplitAnExemptedLineAfterAPlainOne()
    {
        Dealer("234", "27170000097C");
        // A 25% share given up on exempted lines.
        TestSupport.Exec("update CMaster set PercentageEOD = 25 where CMasterID = 1");
        // 10000 sold at 4%, then an exempted 8000 at 4% that gives up 25%.
        foreach (object[] line in new[] { new object[] { 10000, 400, 0 }, new object[] { 8000, 320, 1 } })
            TestSupport.Exec("insert into CDetail (CMasterID, EntryType, SubEntryType, CSTPercentage, NetSalesAmount, CSTTaxAmount, Exempted) values (1, 'SALESUS81', 'BASIC', 4, @a, @t, @e)",
                "@a", line[0], "@t", line[1], "@e", line[2]);
        Zero("CDetail", "CMasterID = 1");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "6");
        dlg.CustomerCode.Selected_values = "101";
        Click(dlg, "btnOK_Click");

        // Turnover is 10000 plus 75% of 8000, that is 16000; tax is 400 plus 75% of 320, that is
        // 640.
        Assert.Equal(new[] { "16000", "640" }, new[] { part1.part1_tb3_iii_a, part1.part1_tb3_iv_a }.Select(t => t.Text));
    }

    [Fact]
    public void Selection_ExemptedCstSalesAtTwoPercentOfAScheduleIVDealerStayInItsTurnover()
    {
        Dealer("234", "27170000097C");
        TestSupport.Exec("update CMaster set PercentageEOD = 25 where CMasterID = 1");
        // An exempted 8000 sold at 2% and 4000 returned, each giving up 25%.
        foreach (object[] line in new[] { new object[] { "BASIC", 8000, 160 }, new object[] { "RETURN", 4000, 80 } })
            TestSupport.Exec("insert into CDetail (CMasterID, EntryType, SubEntryType, CSTPercentage, NetSalesAmount, CSTTaxAmount, Exempted) values (1, 'SALESUS81', @s, 2, @a, @t, 1)",
                "@s", line[0], "@a", line[1], "@t", line[2]);
        Zero("CDetail", "CMasterID = 1");
        Mdi();
        frmPart1New part1 = Open(new frmPart1New());
        frmSelectAudit13new10 dlg = Selection(part1, "6");
        dlg.CustomerCode.Selected_values = "101";
        Click(dlg, "btnOK_Click");

        // The net 4000 (8000 less 4000) kept at 75% is 3000, and the net tax 80 (160 less 80) at
        // 75% is 60.
        Assert.Equal(new[] { "3000", "60" }, new[] { part1.part1_tb3_iii_a, part1.part1_tb3_iv_a }.Select(t => t.Text));
    }

    [Fact]
    public void Part1_SaveLeavesADiscountSalesReturnOutOfTheC7Lines()
    {
        Dealer();
        // 10000 sold at 12.5% and a 500 discount, whose rate column holds the marker.
        foreach (object[] line in new[] { new object[] { "BASIC", "12.5", 10000, 1250 }, new object[] { "RETURN", "Discount", 500, 0 } })
            TestSupport.Exec("insert into CDetail (CMasterID, EntryType, SubEntryType, VATPErcentage, NetSalesAmount, VatTaxAmount) values (1, 'SALESTAXABLE', @s, @r, @a, @t)",
                "@s", line[0], "@r", line[1], "@a", line[2], "@t", line[3]);
        Zero("CDetail", "CMasterID = 1");
        Mdi();
        long id = AddAudit();

        DataRow line12 = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and section = 'C_7' and rate = 12.5").Rows.Cast<DataRow>().Single();
        // The discount return is left out, so the 12.5% line keeps 10000 and 1250, both as
        // reported and as audited.
        Assert.Equal(new[] { 10000m, 1250m, 10000m, 1250m }, new[] { "taxable", "tax", "taxable1", "tax1" }.Select(c => Convert.ToDecimal(line12[c])));
    }
}
