/*
 * Drives the regular-return annexure form end to end through xUnit facts. Each fact starts a fresh
 * database and opens the form with Open, then works its controls and private members by
 * reflection. It then checks both what the controls show and the rows in RegReturnAnn,
 * RegReturnJ1, RegReturnJ2 and RegReturnJDetails. A J1 or J2 window's button click does not return
 * until the window closes, so InAnnexure arms a WinForms timer before the click and runs the
 * fact's steps from a tick; PickFileWhenAsked answers file dialogs the same way. Book and
 * WithWordForm build Excel workbooks and put them where the form reads templates and the
 * suspicious list, and Dispose releases the MDI window and restores the culture after every fact.
 */
using System;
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
/// The regular-return annexure (frmRegReturnAnn): a dealer's return with its J1 (sales) and J2
/// (purchase) lines, entered in the J1/J2 windows and saved through the toolbar's Itest methods.
/// </summary>
public class RegReturnAnnTests : IDisposable
{
    /// <summary>
    /// TIN stored for dealer 2 ("Beta Stores"). Facts enter it as a J1 line to hit the same-TIN
    /// check and expect it back in the Tinvat box after Browse.
    /// </summary>
    const string DealerTin = "27000000097V";
    /// <summary>
    /// Set only by Open; each fact's helpers reach the toolbar and MDI children through it.
    /// </summary>
    MDIMain mdi;
    /// <summary>
    /// Captured when the test object is built, before Open switches to en-GB, so Dispose can put
    /// back whatever the thread had.
    /// </summary>
    readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

    public void Dispose()
    {
        // Stays null when a fact fails before Open creates the window.
        if (mdi != null)
            mdi.Dispose();
        // xUnit runs later facts on the same thread, so leaving en-GB in place would change how
        // they parse and format dates.
        Thread.CurrentThread.CurrentCulture = culture;
    }

    /// <summary>
    /// A fresh database with two monthly dealers in 2014-2015, and the form open as a
    /// child of the main window. The form reads and writes dates as dd/MM/yyyy.
    /// </summary>
    frmRegReturnAnn Open()
    {
        // Every fact starts from an empty schema; the customers below are the only dealers the
        // form can list.
        TestSupport.FreshDatabase();
        // With en-GB, DateTime.Parse reads "01/05/2014" as 1 May rather than 5 January, and the
        // form's date boxes compare as dd/MM/yyyy.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        // YearMaster's rows come with the schema: 10 is 2014-2015.
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, TINVAT, lylBelow12, lyl12to1lac, lylabove1lac, newregistration, challantype)"
            + " values (1, 10, 'Alpha Traders', '27000000001V', 0, 0, 1, 0, '231')");
        // Same flags as dealer 1 except code, name and TIN; its TIN is passed as a parameter so it
        // always matches DealerTin.
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, TINVAT, lylBelow12, lyl12to1lac, lylabove1lac, newregistration, challantype)"
            + " values (2, 10, 'Beta Stores', @tin, 0, 0, 1, 0, '231')", "@tin", DealerTin);
        // The main window is shown first and the form is made its MDI child, so the toolbar and
        // mdi.MdiChildren both see this form.
        mdi = new MDIMain();
        mdi.Show();
        frmRegReturnAnn form = new frmRegReturnAnn();
        form.MdiParent = mdi;
        form.Show();
        return form;
    }

    /// <summary>
    /// Reads a field declared on the object's runtime type (public, non-public or static); private
    /// fields of base classes are not found. An unknown name leaves GetField null and throws
    /// NullReferenceException, and a wrong T throws InvalidCastException.
    /// </summary>
    static T Get<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);

    /// <summary>
    /// Invokes an instance method by name, including protected ones inherited from WinForms such as
    /// OnValidated. Overloads with the same name throw AmbiguousMatchException, and exceptions from
    /// the method arrive wrapped in TargetInvocationException.
    /// </summary>
    static void Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

    /// <summary>Add, pick the year and "Beta Stores" (April proposed), Original, sheet 1.</summary>
    static void AddReturn(frmRegReturnAnn form, string returnType = "Original")
    {
        // Starts a new record; every later setting here fills the blank form AddRecord leaves.
        form.AddRecord();
        // The year is chosen before the dealer, as in every fact, since the dealer list and the
        // proposed period are looked up for that year.
        Get<SonCombo.SIPLCombo>(form, "YearID").Selected_values = "10";
        SonCombo.SIPLCombo dealer = Get<SonCombo.SIPLCombo>(form, "CustomerCode");
        dealer.Selected_values = "2";
        // Setting Selected_values raises no Validated event.
        // AReturnWhoseDealerIsNotFoundLeavesNoHeader shows that a save without this call is
        // refused.
        Call(dealer, "OnValidated", EventArgs.Empty);      // the dealer box is left
        // ReturnType is set through its Text, so any value the box accepts can be passed, e.g.
        // "Revised".
        Get<SonCombo.SIPLCombo>(form, "ReturnType").Text = returnType;
        Get<sontext.SIPLtxt>(form, "sheetno").Text = "1";
        Get<SonCombo.SIPLCombo>(form, "AnnSales").Text = "Yes";
        Get<SonCombo.SIPLCombo>(form, "AnnPurchase").Text = "Yes";
    }

    /// <summary>
    /// Clicks the J1 or J2 button and, once its window is up, runs the action in it; the action
    /// ends with OK or Cancel, or the window is closed after it.
    /// </summary>
    static void InAnnexure(frmRegReturnAnn form, string button, Action action)
    {
        // An exception thrown inside a timer tick would not reach the test, so it is kept here and
        // rethrown after the click returns.
        Exception failure = null;
        bool opened = false;
        // Polls every 50 ms; ticks only run while the button's click is pumping messages for the
        // open window.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Matches any visible J1 or J2 window, so the action always runs in whichever one the
            // button opened.
            Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => (f is frmRegReturnAnnJ1 || f is frmRegReturnAnnJ2) && f.Visible);
            if (window == null)
                return;
            // Stopped before the action so no second tick re-enters while the action clicks
            // buttons and pumps messages.
            timer.Stop();
            opened = true;
            try { action(); }
            catch (Exception ex) { failure = ex; }
            // OK or Cancel may already have closed it. Otherwise it is closed so the click can
            // return; a window kept open by a refused OK is also closed here.
            if (!window.IsDisposed && window.Visible)
                window.Close();
        };
        timer.Start();
        // Blocks until the annexure window is gone; the action has run by then if the window
        // appeared.
        Get<Button>(form, button).PerformClick();
        timer.Dispose();
        // Fails when the button opened nothing, e.g. because it was disabled, rather than passing
        // silently.
        Assert.True(opened, button + " opened no annexure window");
        // ExceptionDispatchInfo rethrows with the original stack trace, so a failed assert inside
        // the action reports its own line.
        if (failure != null)
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
    }

    /// <summary>A line typed into the open grid: a new row from the grid's menu, then the cell is left.</summary>
    static void EnterLine(frmRegReturnAnn form, string tin, string net, string vat)
    {
        // The form's jsection field says which annexure is open: "Sales" means J1 and the Dgv
        // grid, anything else J2 and Dgv1.
        bool sales = Get<string>(form, "jsection") == "Sales";
        DataGridView grid = Get<DataGridView>(form, sales ? "Dgv" : "Dgv1");
        // A new row is added only when the last row already has a TIN. An empty last row is
        // reused, so a line entered with a null TIN is overwritten by the next call unless its TIN
        // is typed in first.
        if (grid[0, grid.RowCount - 1].Value != null)
            Get<ToolStripMenuItem>(form, sales ? "addNewRowToolStripMenuItem" : "addNewRowToolStripMenuItem1").PerformClick();
        int row = grid.RowCount - 1;
        // The current cell is moved to the new row so the form's handlers work on this line.
        grid.CurrentCell = grid[0, row];
        grid[0, row].Value = tin;
        grid[1, row].Value = net;
        grid[2, row].Value = vat;
        // Calls the form's validated handler as if the VAT cell (column 2) of this row had been
        // left, with the grid as sender; this is what fills gross and the totals.
        Call(form, sales ? "Dgv_CellValidated" : "Dgv1_CellValidated", grid, new DataGridViewCellEventArgs(2, row));
    }

    /// <summary>
    /// Puts book at WordForms\name beside the program's start (under dotnet test, the test host's
    /// folder) for the time of the action, then puts back what was there.
    /// </summary>
    static void WithWordForm(string name, IWorkbook book, Action action)
    {
        // Application.StartupPath is the folder of the running executable, so under a test runner
        // it is the host's folder.
        string dir = Path.Combine(Application.StartupPath, "WordForms");
        // Remembers whether the folder existed, so cleanup removes only a folder this call
        // created.
        bool madeDir = !Directory.Exists(dir);
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, name);
        // Any file already there is kept in memory and written back afterwards.
        byte[] before = File.Exists(path) ? File.ReadAllBytes(path) : null;
        try
        {
            using (FileStream s = File.Create(path))
                book.Write(s);
            action();
        }
        finally
        {
            // Runs even when the action throws: the old bytes are restored, or the workbook is
            // deleted if there was no file before.
            if (before != null) File.WriteAllBytes(path, before); else File.Delete(path);
            // Another file may have appeared in the folder meanwhile, so it is removed only when
            // empty.
            if (madeDir && Directory.GetFileSystemEntries(dir).Length == 0)
                Directory.Delete(dir);
        }
    }

    /// <summary>A workbook whose first sheet holds the given cells (row and column from 1).</summary>
    static HSSFWorkbook Book(params (int row, int col, object value)[] cells)
    {
        HSSFWorkbook book = new HSSFWorkbook();
        ISheet sheet = book.CreateSheet("Sheet1");
        foreach (var c in cells)
        {
            // Rows and columns are one-based here and zero-based in NPOI. GetRow returns null for
            // a row not yet made, and an existing row is reused, e.g. (7, 1, ...) and (7, 3, ...)
            // both land in row index 6.
            ICell cell = (sheet.GetRow(c.row - 1) ?? sheet.CreateRow(c.row - 1)).CreateCell(c.col - 1);
            // Doubles become numeric cells; anything else is stored as text, e.g. 1000.4 stays a
            // number in column D while "27000000012V" is a string in column C.
            if (c.value is double) cell.SetCellValue((double)c.value); else cell.SetCellValue(Convert.ToString(c.value));
        }
        return book;
    }

    /// <summary>Answers the next file dialog with path, as a user picking the file would.</summary>
    static void PickFileWhenAsked(string path)
    {
        // Checks every 100 ms for a file dialog; it must be armed before the click that opens the
        // dialog, because that click does not return until the dialog closes.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            // Copied with ToList since answering the dialog closes forms while the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // The hidden form WinForms uses to host a common dialog is a private nested
                // DialogForm whose owner field points at the dialog. If the running WinForms has
                // no such type or field, ownerField is null and no dialog is ever matched.
                FieldInfo ownerField = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)?.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only that hidden form yields a FileDialog; every other open form is skipped.
                FileDialog dialog = ownerField != null && ownerField.DeclaringType.IsInstanceOfType(form) ? ownerField.GetValue(form) as FileDialog : null;
                if (dialog == null)
                    continue;
                // Stopped before answering so a later tick cannot answer the same dialog again.
                t.Stop();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                // Calls the dialog's open/save button handler, which takes the name just typed as
                // if the user pressed Open.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
        };
        t.Start();
    }

    /// <summary>
    /// Works on any control field, so combo boxes report their shown text, e.g. "2014-2015" for
    /// year 10.
    /// </summary>
    static string Text(frmRegReturnAnn form, string name) => Get<Control>(form, name).Text;

    /// <summary>
    /// Setting Text raises the control's TextChanged handling, which is how the annexure's totals
    /// get recomputed in the facts below.
    /// </summary>
    static void SetText(frmRegReturnAnn form, string name, string text) => Get<Control>(form, name).Text = text;

    /// <summary>
    /// Clicks the annexure's OK, which closes the window only when the form accepts the lines.
    /// </summary>
    static void Ok(frmRegReturnAnn form) => Get<Button>(form, "btnOk").PerformClick();

    /// <summary>Saves a return with one J1 line, one J2 line and local figures; returns its id.</summary>
    static int SaveReturnWithLines(frmRegReturnAnn form)
    {
        // The header is saved first so the return has an id before any lines are added.
        AddReturn(form);
        form.SaveRecord();
        // Read from the form's id box, the key the J1, J2 and details rows are stored under.
        int id = Convert.ToInt32(Text(form, "id"));
        // The annexure buttons are worked in edit mode; SavedJ1AndJ2LinesAreStoredAndShownAgain
        // expects both sets of lines under this id.
        form.EditRecord();
        InAnnexure(form, "btnSalesAnn", () =>
        {
            EnterLine(form, "27000000012V", "1000", "50");
            // Local and gross figures go into the J1 row of RegReturnJDetails: 200 and 10 make a
            // local total of 210.
            SetText(form, "txtLocalNetAmount", "200");
            SetText(form, "txtLocalVatAmount", "10");
            SetText(form, "txtGrossNetAmount", "300");
            Ok(form);
        });
        InAnnexure(form, "btnPurchaseAnn", () =>
        {
            EnterLine(form, "27000000023V", "400", "20");
            // Cleared in J2 so the purchase side has no extra gross figure.
            SetText(form, "txtGrossNetAmount", "0");
            Ok(form);
        });
        // The second save writes the lines gathered in both windows.
        form.SaveRecord();
        return id;
    }

    [Fact]
    public void SavedJ1AndJ2LinesAreStoredAndShownAgain()
    {
        frmRegReturnAnn form = Open();
        int id = SaveReturnWithLines(form);

        // Style 103 in SQL Server's convert gives dd/mm/yyyy, so the stored period can be compared
        // as text.
        DataTable head = TestSupport.Query("select customercode, yearid, returntype, sheetno, FillingType, FormType, AnnSales, AnnPurchase, convert(varchar(10), fromdate, 103) as f, convert(varchar(10), todate, 103) as t from RegReturnAnn");
        Assert.Equal(1, head.Rows.Count);
        Assert.Equal("2", Convert.ToString(head.Rows[0]["customercode"]));
        Assert.Equal("Original", Convert.ToString(head.Rows[0]["returntype"]));
        // FillingType and FormType are not typed in AddReturn; the asserts expect them filled from
        // the dealer, which Open created with challantype '231'.
        Assert.Equal("Monthly", Convert.ToString(head.Rows[0]["FillingType"]));
        Assert.Equal("231", Convert.ToString(head.Rows[0]["FormType"]));
        Assert.Equal("Yes", Convert.ToString(head.Rows[0]["AnnSales"]));
        Assert.Equal("Yes", Convert.ToString(head.Rows[0]["AnnPurchase"]));
        // April 2014 is proposed because the dealer had no earlier return in year 10.
        Assert.Equal("01/04/2014", Convert.ToString(head.Rows[0]["f"]));
        Assert.Equal("30/04/2014", Convert.ToString(head.Rows[0]["t"]));
        DataTable j1 = TestSupport.Query("select tinvat, netamount, vatamount, grosstotal from RegReturnJ1 where id=" + id);
        Assert.Equal(1, j1.Rows.Count);
        Assert.Equal("27000000012V", j1.Rows[0]["tinvat"]);
        // Gross for the line is net plus VAT: 1000 + 50 = 1050; the J2 line gives 400 + 20 = 420.
        Assert.Equal(1050.0, Convert.ToDouble(j1.Rows[0]["grosstotal"]));
        DataTable j2 = TestSupport.Query("select tinvat, grosstotal from RegReturnJ2 where id=" + id);
        Assert.Equal("27000000023V", j2.Rows[0]["tinvat"]);
        Assert.Equal(420.0, Convert.ToDouble(j2.Rows[0]["grosstotal"]));
        DataTable details = TestSupport.Query("select RegReturnJFlag, LocalNetAmount, LocalVatAmount, GrossNetAmount from RegReturnJDetails where RegReturnAnnID=" + id + " order by RegReturnJFlag");
        // One details row per annexure, flagged J1 and J2.
        Assert.Equal(new[] { "J1", "J2" }, details.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
        Assert.Equal(200.0, Convert.ToDouble(details.Rows[0]["LocalNetAmount"]));
        Assert.Equal(300.0, Convert.ToDouble(details.Rows[0]["GrossNetAmount"]));

        // Browse picks it in a new window; the J1 window shows the saved line again.
        frmRegReturnAnn again = new frmRegReturnAnn();
        // A second form shows the record the way the Browse window hands it over: through the
        // static frmComputationBrowse.ID read by DisplayRecord.
        again.MdiParent = form.MdiParent;
        again.Show();
        frmComputationBrowse.ID = id.ToString();
        again.DisplayRecord();
        // The year and dealer boxes show names, not the stored codes 10 and 2.
        Assert.Equal("2014-2015", Text(again, "YearID"));
        Assert.Equal("Beta Stores", Text(again, "CustomerCode"));
        Assert.Equal(DealerTin, Text(again, "Tinvat"));
        Assert.Equal("01/04/2014", Text(again, "fromdate"));
        Assert.Equal("Yes", Text(again, "AnnSales"));
        // Edit mode is entered before the J1 button is clicked, as SaveReturnWithLines does.
        again.EditRecord();
        InAnnexure(again, "btnSalesAnn", () =>
        {
            DataGridView grid = Get<DataGridView>(again, "Dgv");
            Assert.Equal("27000000012V", Convert.ToString(grid[0, 0].Value));
            // Parsed and reprinted so the check holds whatever decimals the box shows, e.g.
            // "200.00" becomes "200".
            Assert.Equal("200", Convert.ToDouble(Text(again, "txtLocalNetAmount")).ToString());
            Assert.Equal("1560", Text(again, "txtGrossAmount"));   // 1050 + 210 local + 300 gross
        });
    }

    /// <summary>A button of MDIMain's toolbar pressed: it must be enabled, as for the user.</summary>
    void Tool(string text) => TestSupport.Tool(mdi, text);

    /// <summary>
    /// Freshly opened from the menu, a return picked in Browse gets Edit and Delete: it is edited
    /// with a J1 line and saved, then another picked return is deleted.
    /// </summary>
    [Fact]
    public void AReturnPickedInBrowseIsEditedAndDeletedThroughTheToolbar()
    {
        // Two returns are seeded through a form that is then closed, so the menu opens a fresh
        // form.
        frmRegReturnAnn seed = Open();
        AddReturn(seed);
        seed.SaveRecord();
        int id = Convert.ToInt32(Text(seed, "id"));
        AddReturn(seed);
        // Set explicitly to May; the asserts below use the first return's id, and the May one is
        // the other row.
        SetText(seed, "fromdate", "01/05/2014");
        SetText(seed, "todate", "31/05/2014");
        seed.SaveRecord();
        seed.Close();

        // The same menu path a user takes; Single fails if the entry opened none or more than one
        // form.
        TestSupport.Entry(mdi, "Return Annexures", "Regular Return Annexure").PerformClick();
        frmRegReturnAnn form = mdi.MdiChildren.OfType<frmRegReturnAnn>().Single();
        Tool("Browse");
        // The Browse window's grid; double-clicking a row loads that return into the form.
        DataGridView picks = mdi.MdiChildren.OfType<frmComputationBrowse>().Single().dgvBrowse;
        // The asserts expect row 0 to be the April return saved first and row 1 the May one.
        Call(picks, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
        // Tool requires the button to be enabled, so this also checks that picking in Browse
        // enables Edit.
        Tool("Edit");
        InAnnexure(form, "btnSalesAnn", () => { EnterLine(form, "27000000012V", "1000", "50"); Ok(form); });
        Tool("Save");
        // The J1 line is stored under the id of the return picked in row 0.
        Assert.Equal("27000000012V", TestSupport.Query("select tinvat from RegReturnJ1 where id=" + id).Rows[0][0]);

        Call(picks, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
        // Only the return picked in row 1 is removed; the April one remains as the single header.
        Tool("Delete");
        Assert.Equal(id, Convert.ToInt32(TestSupport.Query("select id from RegReturnAnn").Rows.Cast<DataRow>().Single()[0]));
    }

    /// <summary>
    /// Picking a dealer proposes the period after his latest saved return: a whole calendar month
    /// (31-day months, February in a plain and a leap year, March) or a whole quarter.
    /// </summary>
    [Fact]
    public void TheNextPeriodAfterTheLatestReturnIsProposed()
    {
        // Year 10 is 2014-2015 and 11 is 2015-2016, as Open's comment and the YearID text show.
        frmRegReturnAnn form = Open();
        // 3: a quarterly dealer in 2014-2015; 4: a monthly dealer in 2015-2016 (February 2016 has
        // 29 days), second in that year's list (picking the first one proposes nothing).
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, TINVAT, lylBelow12, lyl12to1lac, lylabove1lac, newregistration, challantype)"
            + " values (3, 10, 'Gamma Mills', '27000000108V', 0, 1, 0, 0, '231'), (1, 11, 'Alpha Traders', '27000000001V', 0, 0, 1, 0, '231'),"
            + " (4, 11, 'Delta Agencies', '27000000119V', 0, 0, 1, 0, '231')");
        // Each case: year, dealer, the saved return's from and to, the expected proposed from and
        // to, and the expected month name, or null for the quarterly dealer 3.
        foreach (var c in new[] {
            ("10", "2", "01/04/2014", "30/04/2014", "01/05/2014", "31/05/2014", "May"),
            ("10", "2", "01/05/2014", "31/05/2014", "01/06/2014", "30/06/2014", "June"),
            ("10", "2", "01/01/2015", "31/01/2015", "01/02/2015", "28/02/2015", "February"),
            ("10", "2", "01/02/2015", "28/02/2015", "01/03/2015", "31/03/2015", "March"),
            ("11", "4", "01/02/2016", "29/02/2016", "01/03/2016", "31/03/2016", "March"),
            ("10", "3", "01/04/2014", "30/06/2014", "01/07/2014", "30/09/2014", null),
            ("10", "3", "01/10/2014", "31/12/2014", "01/01/2015", "31/03/2015", null) })
        {
            // Only one earlier return exists per case, so it is always the dealer's latest.
            TestSupport.Exec("delete from RegReturnAnn");
            // Dates are parsed under en-GB, e.g. "28/02/2015" is 28 February.
            TestSupport.Exec("insert into RegReturnAnn (customercode, yearid, sheetno, returntype, fromdate, todate) values (@c, @y, 1, 'Original', @f, @t)",
                "@c", Convert.ToInt32(c.Item2), "@y", Convert.ToInt32(c.Item1), "@f", DateTime.Parse(c.Item3), "@t", DateTime.Parse(c.Item4));
            // Picking year and dealer without leaving the box is enough for the period to be
            // proposed.
            form.AddRecord();
            Get<SonCombo.SIPLCombo>(form, "YearID").Selected_values = c.Item1;
            Get<SonCombo.SIPLCombo>(form, "CustomerCode").Selected_values = c.Item2;
            // E.g. after 01/01/2015-31/01/2015 comes 01/02/2015-28/02/2015, while after February
            // 2016 (29 days) comes 01/03/2016-31/03/2016.
            Assert.Equal((c.Item5, c.Item6), (Text(form, "fromdate"), Text(form, "todate")));
            // The month box is checked only for monthly dealers.
            if (c.Item7 != null)
                Assert.Equal(c.Item7, Text(form, "cmbpcity"));
        }
    }

    [Fact]
    public void DeleteRemovesTheReturnAndItsLines()
    {
        frmRegReturnAnn form = Open();
        int id = SaveReturnWithLines(form);
        // One DeleteRecord on the displayed return clears the header together with its J1, J2 and
        // details rows.
        form.DeleteRecord();
        foreach (string sql in new[] { "select * from RegReturnAnn", "select * from RegReturnJ1", "select * from RegReturnJ2", "select * from RegReturnJDetails" })
            Assert.Equal(0, TestSupport.Query(sql).Rows.Count);
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("Record Deleted"));
    }

    [Fact]
    public void TheSameReturnCannotBeAddedTwice()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        // After the first save, AddReturn alone would propose May, so the period is reset to April
        // to repeat the return exactly.
        AddReturn(form);
        SetText(form, "fromdate", "01/04/2014");
        SetText(form, "todate", "30/04/2014");
        form.SaveRecord();
        Assert.Equal(1, TestSupport.Query("select * from RegReturnAnn").Rows.Count);
        // The repeat is refused with "Record already added" and the single row stays.
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("Record already added"));
    }

    /// <summary>
    /// A second Original (on another sheet) for a period that has one is refused, whether the
    /// dealer's year holds that one Original alone or after another; a Revised one is saved.
    /// </summary>
    [Fact]
    public void ASecondOriginalForTheSamePeriodIsRefused()
    {
        frmRegReturnAnn form = Open();
        // Messages are cleared before each save so the Contains checks see only that save's
        // messages.
        void Save(string returnType, string sheet, string from, string to)
        {
            TestSupport.Messages.Clear();
            AddReturn(form, returnType);
            SetText(form, "sheetno", sheet);
            SetText(form, "fromdate", from);
            SetText(form, "todate", to);
            form.SaveRecord();
        }
        Save("Original", "1", "01/04/2014", "30/04/2014");
        // Same period on sheet 2 as Original is refused, with the message that starts "Original
        // return is not present".
        Save("Original", "2", "01/04/2014", "30/04/2014");
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("Original return is not present"));
        Assert.Equal(1, TestSupport.Query("select * from RegReturnAnn").Rows.Count);

        // A May Original comes after April's, so the dealer's year holds one before the May one
        // when its duplicate is tried.
        Save("Original", "1", "01/05/2014", "31/05/2014");
        Save("Original", "2", "01/05/2014", "31/05/2014");
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("Original return is not present"));
        Assert.Equal(2, TestSupport.Query("select * from RegReturnAnn").Rows.Count);

        // Revised on sheet 2 for May passes because May's Original exists.
        Save("Revised", "2", "01/05/2014", "31/05/2014");
        Assert.StartsWith("Record Added Successfully", TestSupport.Messages.Last());
        Assert.Equal(3, TestSupport.Query("select * from RegReturnAnn").Rows.Count);
    }

    /// <summary>
    /// A new return's lines are saved with it: a Revised one with no Original is refused and
    /// leaves nothing; as Original, the same Add saves the header and its two J1 and two J2 lines.
    /// </summary>
    [Fact]
    public void ANewReturnIsSavedWithItsLinesOnceTheOriginalRulePasses()
    {
        frmRegReturnAnn form = Open();
        // Lines are entered before the header is ever saved, so they live only in the form until a
        // save succeeds.
        AddReturn(form, "Revised");
        InAnnexure(form, "btnSalesAnn", () =>
        {
            EnterLine(form, "27000000012V", "1000", "50");
            EnterLine(form, "27000000023V", "500", "25");
            Ok(form);
        });
        InAnnexure(form, "btnPurchaseAnn", () =>
        {
            EnterLine(form, "27000000034V", "400", "20");
            EnterLine(form, "27000000045V", "200", "10");
            Ok(form);
        });
        // The Revised return has no Original for April, so this save must write nothing to any of
        // the four tables.
        form.SaveRecord();
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("Original return is not present"));
        foreach (string sql in new[] { "select * from RegReturnAnn", "select * from RegReturnJ1", "select * from RegReturnJ2", "select * from RegReturnJDetails" })
            Assert.Equal(0, TestSupport.Query(sql).Rows.Count);

        // Only the return type changes; the lines entered above are still held by the form and
        // saved with this Add.
        SetText(form, "ReturnType", "Original");
        form.SaveRecord();
        Assert.StartsWith("Record Added Successfully", TestSupport.Messages.Last());
        DataTable head = TestSupport.Query("select id, returntype from RegReturnAnn");
        Assert.Equal(1, head.Rows.Count);
        Assert.Equal("Original", Convert.ToString(head.Rows[0]["returntype"]));
        int id = Convert.ToInt32(head.Rows[0]["id"]);
        // Ordered by TIN so the compared arrays have a fixed order; grosses are 1000 + 50 and 500
        // + 25.
        DataTable j1 = TestSupport.Query("select tinvat, grosstotal from RegReturnJ1 where id=" + id + " order by tinvat");
        Assert.Equal(new[] { "27000000012V", "27000000023V" }, j1.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
        Assert.Equal(new[] { 1050.0, 525.0 }, j1.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[1])).ToArray());
        DataTable j2 = TestSupport.Query("select tinvat, grosstotal from RegReturnJ2 where id=" + id + " order by tinvat");
        Assert.Equal(new[] { "27000000034V", "27000000045V" }, j2.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
        Assert.Equal(new[] { 420.0, 210.0 }, j2.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[1])).ToArray());
        DataTable details = TestSupport.Query("select RegReturnJFlag from RegReturnJDetails where RegReturnAnnID=" + id + " order by RegReturnJFlag");
        Assert.Equal(new[] { "J1", "J2" }, details.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
    }

    /// <summary>
    /// Right after the program starts, a dealer picked from the list and saved from the toolbar
    /// without leaving the dealer box is not found by the original-return rule: the save reports
    /// it and leaves no header, so once the box is left the same return is saved.
    /// </summary>
    [Fact]
    public void AReturnWhoseDealerIsNotFoundLeavesNoHeader()
    {
        frmRegReturnAnn form = Open();
        // Clears the static dealer and year codes, which keep the last values between forms of the
        // same run.
        frmRegReturnAnn.custcode = "";      // as at the program's start
        frmRegReturnAnn.yrid = "";
        form.AddRecord();
        Get<SonCombo.SIPLCombo>(form, "YearID").Selected_values = "10";
        Get<SonCombo.SIPLCombo>(form, "ReturnType").Text = "Original";
        SetText(form, "sheetno", "1");
        SonCombo.SIPLCombo dealer = Get<SonCombo.SIPLCombo>(form, "CustomerCode");
        dealer.Selected_values = "2";
        // The dealer box was never left, so the save finds no dealer and must leave no header.
        form.SaveRecord();
        Assert.DoesNotContain(TestSupport.Messages, m => m.StartsWith("Record Added Successfully"));
        Assert.Equal(0, TestSupport.Query("select * from RegReturnAnn").Rows.Count);

        // Raising Validated sets the dealer for the form; the same values then save.
        Call(dealer, "OnValidated", EventArgs.Empty);      // the dealer box is left
        form.SaveRecord();
        Assert.StartsWith("Record Added Successfully", TestSupport.Messages.Last());
        Assert.Equal(1, TestSupport.Query("select * from RegReturnAnn").Rows.Count);
    }

    [Fact]
    public void TotalsAddTheLinesAndTheLocalFigures()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        // Totals are checked on a saved return in edit mode.
        form.EditRecord();
        InAnnexure(form, "btnSalesAnn", () =>
        {
            EnterLine(form, "27000000012V", "1000", "50");
            EnterLine(form, "27000000023V", "500", "25");
            DataGridView grid = Get<DataGridView>(form, "Dgv");
            // Gross is filled into column 3 by the cell-validated handler.
            Assert.Equal("1050", Convert.ToString(grid[3, 0].Value));      // gross = net + VAT
            Assert.Equal("525", Convert.ToString(grid[3, 1].Value));
            Assert.Equal("1500", Text(form, "txtNetAmount"));
            SetText(form, "txtLocalNetAmount", "200");
            SetText(form, "txtLocalVatAmount", "10");
            SetText(form, "txtGrossNetAmount", "300");
            // Local total is local net plus local VAT: 200 + 10 = 210.
            Assert.Equal("210", Text(form, "txtLocalTotalAmount"));
            Assert.Equal("300", Text(form, "txtGrossTotal"));
            Assert.Equal("2000", Text(form, "txtNetAmount"));    // 1500 + 200 local + 300 gross
            Assert.Equal("85", Text(form, "txtTaxAmount"));      // 75 + 10 local VAT
            Assert.Equal("2085", Text(form, "txtGrossAmount"));  // 1575 + 210 + 300
            // Deleting a line totals the lines alone.
            grid.CurrentCell = grid[0, 1];
            Get<ToolStripMenuItem>(form, "deleteRowToolStripMenuItem").PerformClick();
            // After deleting, only the remaining line counts: net 1000 and gross 1050, without the
            // local and gross figures.
            Assert.Equal("1000", Text(form, "txtNetAmount"));
            Assert.Equal("1050", Text(form, "txtGrossAmount"));
        });
    }

    [Fact]
    public void TheDealersOwnOrARepeatedTinKeepsTheAnnexureOpen()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        form.EditRecord();
        InAnnexure(form, "btnSalesAnn", () =>
        {
            // A J1 line with the dealer's own TIN is reported as the same TIN as the supplier.
            EnterLine(form, DealerTin, "1000", "50");
            Assert.Contains(TestSupport.Messages, m => m.StartsWith("Dealer Tin No. and Supplier Tin No. found same"));
            Ok(form);
            // OK after that refusal keeps panal1, the annexure's panel, shown.
            Assert.True(Get<Panel>(form, "panal1").Visible);
            Get<DataGridView>(form, "Dgv")[0, 0].Value = "27000000012V";
            // A second line with the TIN now in row 1 is reported as a duplicate in row number 2.
            EnterLine(form, "27000000012V", "500", "25");
            Assert.Contains(TestSupport.Messages, m => m.StartsWith("Duplicate Tin No. found in row number: 2"));
        });
        // No line reached DT_rsAnnJ1, since OK never accepted the annexure.
        Assert.Equal(0, Get<DataTable>(form, "DT_rsAnnJ1").Rows.Count);
    }

    [Fact]
    public void CancelAfterSavingShowsTheSavedReturnAgain()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        form.EditRecord();
        // The change to sheet 9 is made only in edit mode and is thrown away by Cancel.
        SetText(form, "sheetno", "9");
        form.CancelRecord();
        // Cancel reloads the saved sheet 1 and dealer.
        Assert.Equal("1", Text(form, "sheetno"));
        Assert.Equal("Beta Stores", Text(form, "CustomerCode"));
    }

    [Fact]
    public void AFilledTemplateIsImported()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        form.EditRecord();
        // The dealer's copy of the blank J1 template: lines from row 7 (C TIN, D net, E VAT,
        // F gross) numbered in column A down to the total row.
        string dir = Path.Combine(Path.GetTempPath(), "regreturn-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // Named dealer-fromddMMyyyy-toddMMyyyy-RegReturnJ1.xls, the same name the blank-template
        // fact expects for this dealer and April.
        string file = Path.Combine(dir, "Beta Stores-01042014-30042014-RegReturnJ1.xls");
        using (FileStream s = File.Create(file))
            Book((7, 1, 1.0), (7, 3, "27000000012V"), (7, 4, 1000.4), (7, 5, 50.0), (7, 6, 1050.4),
                 (8, 1, 2.0), (8, 3, "27000000023V"), (8, 4, 500.0), (8, 5, 25.0), (8, 6, 525.0),
                 (9, 1, 3.0), (9, 3, "Gross Total"), (9, 4, 1500.4), (9, 5, 75.0), (9, 6, 1575.4)).Write(s);
        InAnnexure(form, "btnSalesAnn", () =>
        {
            // Armed before the click, since btnImport's file dialog blocks until answered.
            PickFileWhenAsked(file);
            Get<Button>(form, "btnImport").PerformClick();
            DataGridView grid = Get<DataGridView>(form, "Dgv");
            // Two lines only: the total row is left out.
            Assert.Equal(2, grid.RowCount);
            Assert.Equal("27000000023V", Convert.ToString(grid[0, 1].Value));
            // The asserts expect 1000.4 to show as 1000 and the line's gross as 1050.
            Assert.Equal("1000", Convert.ToString(grid[1, 0].Value));
            Assert.Equal("1050", Convert.ToString(grid[3, 0].Value));
            Assert.Equal("1500", Text(form, "txtNetAmount"));
            Ok(form);
        });
        form.SaveRecord();
        Assert.Equal(2, TestSupport.Query("select * from RegReturnJ1").Rows.Count);
        // Removed only when the fact passes; a failed assert leaves the temp folder behind.
        Directory.Delete(dir, true);
    }

    [Fact]
    public void AFilledTemplateEndingWithAPartyLineIsImportedWhole()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        form.EditRecord();
        string dir = Path.Combine(Path.GetTempPath(), "regreturn-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, "Beta Stores-01042014-30042014-RegReturnJ1.xls");
        using (FileStream s = File.Create(file))
            Book((7, 1, 1.0), (7, 3, "27000000012V"), (7, 4, 1000.0), (7, 5, 50.0), (7, 6, 1050.0),
                 (8, 1, 2.0), (8, 3, "27000000023V"), (8, 4, 500.0), (8, 5, 25.0), (8, 6, 525.0)).Write(s);
        InAnnexure(form, "btnSalesAnn", () =>
        {
            PickFileWhenAsked(file);
            Get<Button>(form, "btnImport").PerformClick();
            Assert.Equal(2, Get<DataGridView>(form, "Dgv").RowCount);
            Assert.Equal("1500", Text(form, "txtNetAmount"));
        });
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Cancel on the grid's only, empty line; a line whose party is not typed yet; amounts begun
    /// with a sign or a point: none stops the window. A supplier twice in J2 keeps OK refused.
    /// </summary>
    [Fact]
    public void UnfinishedLinesAndAmountsDoNotStopTheAnnexure()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        form.EditRecord();
        // Cancel with just the grid's empty row closes the window without any error.
        InAnnexure(form, "btnSalesAnn", () => Get<Button>(form, "btnCancel").PerformClick());
        InAnnexure(form, "btnSalesAnn", () =>
        {
            // A null TIN leaves the line unfinished, yet its amounts are still totalled.
            EnterLine(form, null, "1000", "50");
            // "-" and "." are the start of a number; they count as no amount, so gross stays 1000
            // + 50 = 1050.
            SetText(form, "txtLocalNetAmount", "-");
            SetText(form, "txtGrossNetAmount", ".");
            Assert.Equal("1050", Text(form, "txtGrossAmount"));
            // The first line's TIN is typed in before the next EnterLine, which otherwise would
            // reuse that row.
            Get<DataGridView>(form, "Dgv")[0, 0].Value = "27000000012V";
            EnterLine(form, "27000000023V", "500", "25");
            SetText(form, "txtLocalNetAmount", "");
            SetText(form, "txtGrossNetAmount", "");
            Ok(form);
        });
        InAnnexure(form, "btnPurchaseAnn", () =>
        {
            EnterLine(form, "27000000034V", "400", "20");
            // The same supplier TIN twice in J2.
            EnterLine(form, "27000000034V", "200", "10");
            Ok(form);
            // A second OK is still refused; the panel stays visible.
            Ok(form);
            Assert.True(Get<Panel>(form, "panal1").Visible);
        });
        // DT_rsAnnJ2 gets no rows from a refused annexure.
        Assert.Equal(0, Get<DataTable>(form, "DT_rsAnnJ2").Rows.Count);
    }

    [Fact]
    public void ATinOnTheSuspiciousListIsFlagged()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        form.EditRecord();
        // Title in B1, header in B3, TINs from B4 down; only 27000000023V matches a line.
        HSSFWorkbook list = Book((1, 2, "Suspicious dealers"), (3, 2, "TIN"), (4, 2, "27000000099V"), (5, 2, "27000000023V"));
        InAnnexure(form, "btnSalesAnn", () =>
        {
            EnterLine(form, "27000000012V", "1000", "50");
            EnterLine(form, "27000000023V", "500", "25");
            // The list file exists only while the box is being checked, so the form reads it at
            // that moment.
            WithWordForm("Hawala_List.xls", list, () => Get<CheckBox>(form, "chkSuspicious").Checked = true);
            DataGridView grid = Get<DataGridView>(form, "Dgv");
            // The first line, not on the list, gets no flag.
            Assert.Null(grid[5, 0].Value);
            Assert.Equal(",2", grid[5, 1].Value);   // code 2: on the suspicious (hawala) list
        });
    }

    /// <summary>Invalid TIN marks each line whose TIN fails with code 1 once, however many lines fail.</summary>
    [Fact]
    public void EachInvalidTinIsMarkedOnce()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        // The return is not saved: these checks work on lines of an unsaved return.
        InAnnexure(form, "btnSalesAnn", () =>
        {
            EnterLine(form, "12345", "1000", "50");
            EnterLine(form, "67890", "500", "25");
            // Checking chkTIN marks each failing TIN with "1" in the flag column (index 5).
            Get<CheckBox>(form, "chkTIN").Checked = true;
            DataGridView grid = Get<DataGridView>(form, "Dgv");
            Assert.Equal("1", grid[5, 0].Value);
            Assert.Equal("1", grid[5, 1].Value);
        });
    }

    /// <summary>A line on the suspicious list gets code 2 alone, not the code 1 of another line's invalid TIN.</summary>
    [Fact]
    public void ASuspiciousLineGetsOnlyItsOwnCodes()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        // The list holds just one TIN, in B4.
        HSSFWorkbook list = Book((4, 2, "27170000097V"));
        InAnnexure(form, "btnSalesAnn", () =>
        {
            EnterLine(form, "12345", "1000", "50");
            EnterLine(form, "27170000097V", "500", "25");
            // The invalid-TIN check runs first, so the suspicious check must not add to the first
            // line's flag.
            Get<CheckBox>(form, "chkTIN").Checked = true;
            WithWordForm("Hawala_List.xls", list, () => Get<CheckBox>(form, "chkSuspicious").Checked = true);
            DataGridView grid = Get<DataGridView>(form, "Dgv");
            // The first line keeps only "1"; the listed second line gets ",2" with no "1".
            Assert.Equal("1", grid[5, 0].Value);
            Assert.Equal(",2", grid[5, 1].Value);
        });
    }

    /// <summary>
    /// A suspicious first line, with the cursor on the second: the Suspicious Dealers box and the
    /// Check Dealers button keep the flag column shown and report no "No suspicious dealer.".
    /// </summary>
    [Fact]
    public void ASuspiciousLineOtherThanTheCurrentOneIsShown()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        HSSFWorkbook list = Book((4, 2, "27000000023V"));
        InAnnexure(form, "btnSalesAnn", () =>
        {
            // The listed TIN is on the first line, and EnterLine leaves the cursor on the second.
            EnterLine(form, "27000000023V", "1000", "50");
            EnterLine(form, "27000000012V", "500", "25");
            DataGridView grid = Get<DataGridView>(form, "Dgv");
            WithWordForm("Hawala_List.xls", list, () => Get<CheckBox>(form, "chkSuspicious").Checked = true);
            Assert.True(grid.Columns[5].Visible);
            // Check Dealers reads the same list again.
            WithWordForm("Hawala_List.xls", list, () => Get<Button>(form, "btnChkDealer").PerformClick());
            // That button writes "Suspicious" into the flag column of the listed line.
            Assert.Equal("Suspicious", grid[5, 0].Value);
            Assert.True(grid.Columns[5].Visible);
            Assert.DoesNotContain(TestSupport.Messages, m => m.StartsWith("No suspicious dealer"));
        });
    }

    [Fact]
    public void TheBlankTemplateIsCopiedForTheDealer()
    {
        frmRegReturnAnn form = Open();
        AddReturn(form);
        form.SaveRecord();
        form.EditRecord();
        string desktop = Path.Combine(Path.GetTempPath(), "regreturn-" + Guid.NewGuid().ToString("N"));
        // On Unix, .NET resolves the desktop folder from XDG_DESKTOP_DIR, so the copy lands in a
        // temp folder.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
        // TestSupport.Answer is set to OK so any prompt during the copy is answered with OK.
        TestSupport.Answer = DialogResult.OK;
        try
        {
            // The blank template RegReturnJ1.xls must be in WordForms for btnBlank to copy it.
            WithWordForm("RegReturnJ1.xls", Book((7, 3, "TIN")), () =>
                InAnnexure(form, "btnSalesAnn", () => Get<Button>(form, "btnBlank").PerformClick()));
            // The copy goes under AnnexureFiles, then dealer-year, then RegReturn704, named like
            // the file the import fact reads.
            Assert.True(File.Exists(Path.Combine(desktop, "AnnexureFiles", "Beta Stores-2014-2015", "RegReturn704", "Beta Stores-01042014-30042014-RegReturnJ1.xls")));
        }
        finally
        {
            // Cleared so later facts use the real desktop folder again.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
            if (Directory.Exists(desktop))
                Directory.Delete(desktop, true);
        }
    }
}
