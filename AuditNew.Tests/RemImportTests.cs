using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AuditNew;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Xunit;

/// <summary>
/// Import of a dealer's return (REM) files into an audit: frmimportFromRem3 (2012-13) and
/// frmimportFromRem2 (the older formats), reached from Part 1's Add and its selection dialog or
/// filled as that dialog hands it over. The files are picked through the form's Browse buttons
/// and the file dialog, and Ok writes the audit and the summary workbook.
/// </summary>
public class RemImportTests : IDisposable
{
    const string Tin = "27111111111";
    readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
    readonly string dir = Path.Combine(Path.GetTempPath(), "rem-" + Guid.NewGuid().ToString("N"));
    readonly Installed installed = new Installed();
    MDIMain mdi;

    public RemImportTests()
    {
        TestSupport.FreshDatabase();
        // The returns and the audit tables hold dates as dd/MM/yy(yy).
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        Directory.CreateDirectory(dir);
        TestSupport.Exec("insert into CA (CAName, CAFirmName, MemberShipNo, Constitution) values ('R. Kulkarni', 'Kulkarni and Co', '112233', 'Proprietory')");
        for (int m = 1; m <= 12; m++)
            TestSupport.Exec("insert into yearwiseduedates (YearID, MonthID, duedate) values (8, @m, @d)",
                "@m", m, "@d", new DateTime(m >= 4 ? 2012 : 2013, m, 1).AddMonths(1).AddDays(20));
    }

    public void Dispose()
    {
        if (mdi != null)
            mdi.Dispose();
        Program.MDI = null;
        Thread.CurrentThread.CurrentCulture = culture;
        installed.Dispose();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// The import reads Wordforms\Summary23x.xls, copies it to Templates\ and saves the summary in
    /// RemFileSummary\, all beside the program's start (Application.StartupPath). Under dotnet test
    /// that is the test host's folder, so the shipped templates are put there for the test, with
    /// the Templates folder of an installed program, and what the test added is removed after it.
    /// </summary>
    sealed class Installed : IDisposable
    {
        readonly List<string> files = new List<string>();
        readonly List<string> dirs = new List<string>();

        public Installed()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordForms");
            foreach (string name in new[] { "WordForms", "Templates", "RemFileSummary" })
            {
                string to = Path.Combine(Application.StartupPath, name);
                if (!Directory.Exists(to))
                {
                    Directory.CreateDirectory(to);
                    dirs.Add(to);
                }
            }
            foreach (string file in Directory.GetFiles(shipped, "Summary*.xls"))
            {
                string to = Path.Combine(Application.StartupPath, "WordForms", Path.GetFileName(file));
                if (File.Exists(to))
                    continue;
                File.Copy(file, to);
                files.Add(to);
            }
        }

        public void Dispose()
        {
            foreach (string file in files)
                File.Delete(file);
            foreach (string made in dirs)
                Directory.Delete(made, true);
        }
    }

    /// <summary>A dealer of 2012-13 with the given challan type and filing-type flags.</summary>
    static void Dealer(int code, string name, string challan, string flag)
    {
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, TINVAT, TINCST, ChallanType, EOD31, CompositionRetailer, CompositionType,"
            + " LYLBelow12, LYL12to1Lac, LYLAbove1Lac, NewRegistration, Others, CAID, City, Audit, isBranch)"
            + " values (@c, 8, @n, @v, @s, @t, 0, 0, '', 0, 0, 0, 0, 0, 1, 'Pune', 1, 0)",
            "@c", code, "@n", name, "@v", Tin + "V", "@s", Tin + "C", "@t", challan);
        TestSupport.Exec("update Customer set " + flag + " = 1 where CustomerCode = @c", "@c", code);
    }

    /// <summary>
    /// The import form as frmSelectAudit13 fills it for a dealer without an earlier audit.
    /// </summary>
    static frmimportFromRem3 HandOver(int code, string name, string challan, string filling)
    {
        frmimportFromRem3 form = new frmimportFromRem3();
        form.lblCname.Text = name;
        form.txtcustomercode.Text = code.ToString();
        form.lblYear.Text = "2012-2013";
        form.txtyearid.Text = "8";
        form.lblCST.Text = Tin + "C";
        form.lblVAT.Text = Tin + "V";
        form.lblchallantype.Text = challan;
        form.cmbFillingtype.Text = filling;
        return form;
    }

    /// <summary>A return workbook: sheet 2 holds the return, every cell as text.</summary>
    static string RemFile(string path, Dictionary<string, string> cells)
    {
        HSSFWorkbook book = new HSSFWorkbook();
        book.CreateSheet("Instructions");
        ISheet sheet = book.CreateSheet("Return");
        foreach (KeyValuePair<string, string> cell in cells)
        {
            CellReference at = new CellReference(cell.Key);
            IRow row = sheet.GetRow(at.Row) ?? sheet.CreateRow(at.Row);
            row.CreateCell(at.Col).SetCellValue(cell.Value);
        }
        using (FileStream f = File.Create(path))
            book.Write(f);
        return path;
    }

    static readonly string[] Months = { "04", "05", "06", "07", "08", "09", "10", "11", "12", "01", "02", "03" };

    /// <summary>
    /// A monthly Form 231 return for month slot m (0 = April of the first year): sales 100000 of
    /// which 80000 taxable at 5 % (tax 4000), 10000 deductions, purchases 50000 with 2500 set-off,
    /// and a payment of 1500.
    /// </summary>
    string Vat231Month(int m, string tin = Tin, int lastDay = 0, int firstYear = 2012)
    {
        int year = m < 9 ? firstYear : firstYear + 1;
        string mm = Months[m], yy = (year % 100).ToString("00");
        string dd = (lastDay != 0 ? lastDay : DateTime.DaysInMonth(year, int.Parse(mm))).ToString("00");
        return RemFile(Path.Combine(dir, "231-" + firstYear + "-" + m + "-Rem.xls"), new Dictionary<string, string>
        {
            ["H4"] = tin, ["R4"] = "V", ["P14"] = "Original",
            ["N19"] = "01", ["P19"] = mm, ["R19"] = yy, ["X19"] = dd, ["Z19"] = mm, ["AB19"] = yy,
            ["V23"] = "100000", ["V34"] = "10000",
            ["F38"] = "0.05", ["J38"] = "80000", ["V38"] = "4000", ["J44"] = "80000", ["V44"] = "4000",
            ["S76"] = "50000", ["Y76"] = "2500", ["Y82"] = "2500",
            ["G111"] = "1500", ["O111"] = "20/" + (m == 11 ? "04" : Months[m + 1]) + "/" + (m < 8 ? firstYear : firstYear + 1),
        });
    }

    /// <summary>
    /// Shows the form modally, as the selection dialog does, and acts on it as a user (see Drive).
    /// </summary>
    static void Run(Form form, params Action<Action<string>>[] steps) => Drive(() => form, () => form.ShowDialog(), steps);

    /// <summary>
    /// Runs start, which opens the import form modally, and acts on that form as a user: each step
    /// runs when no dialog is up over it; a step that browses names the file to give the file
    /// dialog. The file dialog is answered by a second timer, since a timer does not tick again
    /// while its own handler waits in a dialog. The form is closed after the last step.
    /// </summary>
    static void Drive(Func<Form> target, Action start, params Action<Action<string>>[] steps)
    {
        Queue<Action<Action<string>>> queue = new Queue<Action<Action<string>>>(steps);
        string pending = null;
        Exception failure = null;
        Stopwatch clock = Stopwatch.StartNew();
        System.Windows.Forms.Timer stepper = new System.Windows.Forms.Timer { Interval = 50 };
        System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        Action<Exception> fail = ex =>
        {
            failure = failure ?? ex;
            stepper.Stop();
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                open.Close();
        };
        stepper.Tick += (s, e) =>
        {
            try
            {
                Form form = target();
                if (form == null || !form.Visible || Application.OpenForms.Cast<Form>().Any(f => f != form && f.Visible && f.Modal))
                    return;
                if (queue.Count == 0)
                {
                    stepper.Stop();
                    form.Close();
                    return;
                }
                queue.Dequeue()(file => pending = file);
            }
            catch (Exception ex)
            {
                fail(ex);
            }
        };
        answerer.Tick += (s, e) =>
        {
            try
            {
                if (clock.Elapsed > TimeSpan.FromMinutes(3))
                    throw new TimeoutException("the import form did not finish");
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("CommonDialog") && f.Visible);
                if (dialog == null || pending == null)
                    return;
                // The file-name box of the open dialog, then its Open button.
                ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = pending;
                pending = null;
                ((Button)dialog.AcceptButton).PerformClick();
            }
            catch (Exception ex)
            {
                fail(ex);
            }
        };
        stepper.Start();
        answerer.Start();
        start();
        stepper.Dispose();
        answerer.Dispose();
        if (failure != null)
            throw new Exception("driving the import failed", failure);
        if (queue.Count != 0)
            throw new Exception("the import form closed with " + queue.Count + " steps left");
    }

    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in All(c))
                yield return d;
        }
    }

    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    /// <summary>A step that picks the file for slot i on the VAT (below 12) or CST tab.</summary>
    static Action<Action<string>> Browse(Form form, int slot, string file) => give =>
    {
        Find<TabControl>(form, "tabControl1").SelectedIndex = slot < 12 ? 0 : 1;
        give(file);
        Find<Button>(form, "cmdBrowse" + slot).PerformClick();
    };

    static Action<Action<string>> Ok(Form form) => give => Find<Button>(form, "btnok").PerformClick();

    static string Tag(Form form, int slot) => Convert.ToString(Find<TextBox>(form, "txtFile" + slot).Tag);

    static string SummaryPath(string name, string filling) =>
        Path.Combine(Application.StartupPath, "RemFileSummary", "RemSummmary-" + name.Replace(" ", "") + "-" + Tin + "V-2012-2013-" + filling + ".xls");

    /// <summary>
    /// Part 1 (2012-13) → Add → the selection dialog with "From Rem file" (hidden on the dialog,
    /// so set as the code can) → the import of twelve monthly returns.
    /// </summary>
    [Fact]
    public void Part1AddFromRemFileImportsTheMonthlyReturns()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        AutoProp.Status = "Active";
        mdi = new MDIMain();
        Program.MDI = mdi;
        mdi.Show();
        frmPart1New13 form = new frmPart1New13();
        form.MdiParent = mdi;
        form.Show();
        System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 50 };
        pick.Tick += (s, e) =>
        {
            frmSelectAudit13 dlg = Application.OpenForms.OfType<frmSelectAudit13>().FirstOrDefault(d => d.Visible);
            if (dlg == null)
                return;
            pick.Stop();
            dlg.YearID.Selected_values = "8";
            dlg.optRemfile.Checked = true;
            dlg.ActiveControl = dlg.CustomerCode;
            dlg.CustomerCode.Selected_values = "7";
            dlg.btnOK.PerformClick();
        };
        pick.Start();
        Func<Form> import = () => Application.OpenForms.OfType<frmimportFromRem3>().FirstOrDefault();
        List<Action<Action<string>>> steps = new List<Action<Action<string>>>();
        for (int m = 0; m < 12; m++)
        {
            string file = Vat231Month(m);
            int slot = m;
            steps.Add(give => Browse(import(), slot, file)(give));
        }
        steps.Add(give => Assert.All(Enumerable.Range(0, 12), m => Assert.Equal("OK", Tag(import(), m))));
        steps.Add(give => Ok(import())(give));
        Drive(import, form.AddRecord, steps.ToArray());
        pick.Dispose();

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        DataTable audit = TestSupport.Query("select * from Audit13new where customercode = 7 and yearid = 8");
        Assert.Single(audit.Rows);
        Assert.True(Convert.ToBoolean(audit.Rows[0]["importrem"]));
        Assert.Equal("R. Kulkarni", audit.Rows[0]["caname"]);
        long id = Convert.ToInt64(audit.Rows[0]["auditid"]);

        DataRow part1 = TestSupport.Query("select * from part1new13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(1200000.0, Convert.ToDouble(part1["part1_tb2_i_r"]));      // 12 x 5a
        Assert.Equal(120000.0, Convert.ToDouble(part1["part1_tb2_iii_r"]));     // 12 x 5j
        Assert.Equal(1080000.0, Convert.ToDouble(part1["part1_tb2_ii_r"]));
        Assert.Equal(48000.0, Convert.ToDouble(part1["part1_tb2_iv_r"]));       // tax on sales
        Assert.Equal(30000.0, Convert.ToDouble(part1["part1_tb2_vi_a_r"]));     // set-off 9f
        Assert.Equal("Monthly", part1["part1_2a_1"]);
        Assert.True(Convert.ToBoolean(part1["part1_sch1"]));

        DataRow sch1 = TestSupport.Query("select * from scheduleInew13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(1200000.0, Convert.ToDouble(sch1["GTOBooks_1a_r"]));
        Assert.Equal(600000.0, Convert.ToDouble(sch1["sch1_5a_pr"]));
        Assert.Equal(48000.0, Convert.ToDouble(sch1["sch1_2Tax"]));
        DataRow rate = TestSupport.Query("select * from AuditDetails13new where auditid = " + id + " and Section = 'C_7'").Rows.Cast<DataRow>().Single();
        Assert.Equal(5.0, Convert.ToDouble(rate["rate"]));
        Assert.Equal(960000.0, Convert.ToDouble(rate["taxable"]));
        Assert.Equal(48000.0, Convert.ToDouble(rate["Tax"]));
        Assert.Single(TestSupport.Query("select * from part2new13 where auditid = " + id).Rows);
        Assert.Single(TestSupport.Query("select * from AnnexureSubmNew13 where auditid = " + id).Rows);
        DataTable payments = TestSupport.Query("select * from AnnexurePaymentnew13 where auditid = " + id + " order by ToDate");
        Assert.Equal(12, payments.Rows.Count);
        Assert.Equal(18000.0, payments.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["TaxPaidAmount"])));
        Assert.Equal(new DateTime(2012, 4, 30), Convert.ToDateTime(payments.Rows[0]["ToDate"]));
        Assert.Equal(new DateTime(2012, 5, 21), Convert.ToDateTime(payments.Rows[0]["DueDate"]));

        // The summary workbook: one column pair a month, the 5 % rate added as a row.
        string summary = SummaryPath("Shree Traders", "Monthly");
        Assert.True(File.Exists(summary), summary);
        HSSFWorkbook book;
        using (FileStream f = File.OpenRead(summary))
            book = new HSSFWorkbook(f);
        ISheet sales = book.GetSheetAt(0);
        Assert.Equal("Shree Traders - " + Tin + "V - 2012-2013 - Monthly", sales.GetRow(1).GetCell(0).StringCellValue);
        Assert.Equal("April-2012", sales.GetRow(3).GetCell(1).StringCellValue);
        Assert.Equal("Mar-2013", sales.GetRow(3).GetCell(23).StringCellValue);
        Assert.Equal(100000.0, sales.GetRow(5).GetCell(1).NumericCellValue);    // 5a of April in B6
        Assert.Equal(100000.0, sales.GetRow(5).GetCell(23).NumericCellValue);   // and of March in X6
        Assert.Equal("5%", sales.GetRow(21).GetCell(0).StringCellValue);
        Assert.Equal(80000.0, sales.GetRow(21).GetCell(1).NumericCellValue);
        Assert.Equal(4000.0, sales.GetRow(21).GetCell(2).NumericCellValue);
        Assert.True(sales.Protect);
    }

    /// <summary>
    /// The 2010-12 import (frmimportFromRem2) lists each payment of an Excel return on the
    /// summary's third sheet: the amount in the month's column and its date in the next.
    /// </summary>
    [Fact]
    public void The2010To12SummaryListsEachPaymentBesideItsDate()
    {
        DealerOf2011To12(9, "Om Agencies", "231", "LYLAbove1Lac");
        frmimportFromRem2 form = OlderHandOver(9, "Om Agencies", "231", "Monthly", 7);
        List<Action<Action<string>>> steps = new List<Action<Action<string>>>();
        for (int m = 0; m < 12; m++)
            steps.Add(Browse(form, m, Vat231Month(m, firstYear: 2011)));
        steps.Add(Ok(form));
        Run(form, steps.ToArray());

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        HSSFWorkbook book;
        using (FileStream f = File.OpenRead(Path.Combine(Application.StartupPath, "RemFileSummary", "RemSummmary-OmAgencies-" + Tin + "V-2011-2012-Monthly.xls")))
            book = new HSSFWorkbook(f);
        IRow april = book.GetSheetAt(2).GetRow(42);
        Assert.Equal(1500.0, april.GetCell(1).NumericCellValue);
        Assert.Equal("20/05/2011", april.GetCell(2).StringCellValue);
    }

    /// <summary>
    /// A six-monthly Form 232 return as the e-return utility's text file (Ver 1.8.2 layout): sales
    /// at 5 % and 12.5 %, purchases at 5 %.
    /// </summary>
    string Vat232Text(int half)
    {
        string[][] lines = Enumerable.Range(0, 150).Select(i => Enumerable.Repeat("", 12).ToArray()).ToArray();
        lines[1][0] = "Ver 1.8.2";
        lines[7][3] = Tin; lines[7][4] = "V";
        lines[17][3] = "Original";
        string[] from = { "01", half == 0 ? "04" : "10", "12" }, to = half == 0 ? new[] { "30", "09", "12" } : new[] { "31", "03", "13" };
        Array.Copy(from, 0, lines[22], 4, 3);
        Array.Copy(to, 0, lines[22], 9, 3);
        lines[44][3] = "5.00%"; lines[44][4] = "200000"; lines[44][5] = "10000";
        lines[45][3] = "12.50%"; lines[45][4] = "40000"; lines[45][5] = "5000";
        lines[68][3] = "5%"; lines[68][4] = "100000"; lines[68][5] = "5000";
        string path = Path.Combine(dir, "232-text-" + half + "-Rem.txt");
        File.WriteAllLines(path, lines.Select(l => string.Join("|", l)));
        return path;
    }

    /// <summary>
    /// The summary of Form 232 text returns keeps one row a rate, with each half's sales or
    /// purchases and tax in that half's columns.
    /// </summary>
    [Fact]
    public void TheForm232TextSummaryHasARowForEachRate()
    {
        Dealer(10, "Vijay Stores", "232", "LYLBelow12");
        frmimportFromRem3 form = HandOver(10, "Vijay Stores", "232", "Six-monthly");
        Run(form, Browse(form, 0, Vat232Text(0)), Browse(form, 1, Vat232Text(1)), Ok(form));

        HSSFWorkbook book;
        using (FileStream f = File.OpenRead(SummaryPath("Vijay Stores", "Six-monthly")))
            book = new HSSFWorkbook(f);
        ISheet sales = book.GetSheetAt(0), purchases = book.GetSheetAt(1);
        Assert.Equal("5%", sales.GetRow(22).GetCell(0).StringCellValue);
        Assert.Equal("12.5%", sales.GetRow(23).GetCell(0).StringCellValue);
        foreach (int col in new[] { 1, 3 })
        {
            Assert.Equal(200000.0, sales.GetRow(22).GetCell(col).NumericCellValue);
            Assert.Equal(5000.0, sales.GetRow(23).GetCell(col + 1).NumericCellValue);
            Assert.Equal(100000.0, purchases.GetRow(21).GetCell(col).NumericCellValue);
        }
        Assert.Equal("5%", purchases.GetRow(21).GetCell(0).StringCellValue);
        Assert.Null(purchases.GetRow(22)?.GetCell(0));
    }

    [Fact]
    public void AFileOfAnotherDealerIsRefused()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Monthly");
        Run(form, Browse(form, 0, Vat231Month(0, tin: "27999999999")), give => Assert.NotEqual("OK", Tag(form, 0)));

        Assert.Equal(new[] { "The TINNO on Rem file does not match with the dealer you want to prepare 704." }, TestSupport.Messages);
    }

    [Fact]
    public void AFileOfAnotherPeriodIsRefused()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Monthly");
        // May's return in April's slot, and an April return that ends on the 31st.
        Run(form, Browse(form, 0, Vat231Month(1)), Browse(form, 0, Vat231Month(0, lastDay: 31)), Browse(form, 1, Vat231Month(1)),
            give => { Assert.NotEqual("OK", Tag(form, 0)); Assert.Equal("OK", Tag(form, 1)); });

        Assert.Equal(new[] { "Dates do not match for Rem File No. 1 Months: April", "Dates do not match for Rem File No. 1 Months: April" }, TestSupport.Messages);
    }

    [Fact]
    public void OkWantsEveryReturnOfTheFilingType()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Monthly");
        List<Action<Action<string>>> steps = new List<Action<Action<string>>>();
        for (int m = 0; m < 11; m++)
            steps.Add(Browse(form, m, Vat231Month(m)));
        steps.Add(Ok(form));
        Run(form, steps.ToArray());

        Assert.Equal(new[] { "Select File No.12 For VAT." }, TestSupport.Messages);
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
    }

    /// <summary>
    /// A six-monthly Form 233 return (half 0: April-September 2012): a purchase line of 40000 at
    /// 5 % (tax 2000) and box 13 purchases of 7000 and 9000.
    /// </summary>
    string Vat233Half(int half) => RemFile(Path.Combine(dir, "233-" + half + "-Rem.xls"), new Dictionary<string, string>
    {
        ["H4"] = Tin, ["S4"] = "V",
        ["N19"] = "01", ["P19"] = half == 0 ? "04" : "10", ["R19"] = "12",
        ["X19"] = half == 0 ? "30" : "31", ["Z19"] = half == 0 ? "09" : "03", ["AB19"] = half == 0 ? "12" : "13",
        ["F110"] = "0.05", ["J110"] = "40000", ["V110"] = "2000",
        ["S122"] = "7000", ["S123"] = "9000",
    });

    [Fact]
    public void AForm233ReturnFillsItsPurchaseAnnexureAndSummary()
    {
        Dealer(10, "Ganesh Builders", "233", "LYLBelow12");
        frmimportFromRem3 form = HandOver(10, "Ganesh Builders", "233", "Six-monthly");
        Run(form, Browse(form, 0, Vat233Half(0)), Browse(form, 1, Vat233Half(1)), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 10").Rows[0][0]);
        // Annexure E section 1 holds the purchases by rate.
        DataRow purchases = TestSupport.Query("select * from AnnESection1new13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(5.0, Convert.ToDouble(purchases["taxrate"]));
        Assert.Equal(80000.0, Convert.ToDouble(purchases["netamount"]));
        Assert.Equal(4000.0, Convert.ToDouble(purchases["taxamount"]));
        HSSFWorkbook book;
        using (FileStream f = File.OpenRead(SummaryPath("Ganesh Builders", "Six-monthly")))
            book = new HSSFWorkbook(f);
        Assert.Equal(9000.0, book.GetSheetAt(2).GetRow(8).GetCell(1).NumericCellValue);      // S123 in B9
    }

    /// <summary>
    /// A second Form 233 workbook with a word in box 13c (S123) is reported, and its purchases
    /// read before that cell do not stay in the audit, in the 2012-13 import and in the older one.
    /// </summary>
    [Fact]
    public void AForm233ReturnThatFailsPartWayAddsNothing()
    {
        Dealer(10, "Ganesh Builders", "233", "LYLBelow12");
        frmimportFromRem3 form = HandOver(10, "Ganesh Builders", "233", "Six-monthly");
        string second = Vat233Half(1);
        HSSFWorkbook book;
        using (FileStream f = File.OpenRead(second))
            book = new HSSFWorkbook(f);
        book.GetSheetAt(1).GetRow(122).GetCell(18).SetCellValue("nine thousand");
        using (FileStream f = File.Create(second))
            book.Write(f);
        Run(form, Browse(form, 0, Vat233Half(0)), Browse(form, 1, second), Ok(form));
        Dealer(11, "Om Agencies", "233", "LYLBelow12");
        frmimportFromRem2 older = OlderHandOver(11, "Om Agencies", "233");
        Run(older, Browse(older, 0, Vat233Half(0)), Browse(older, 1, second), Ok(older));

        Assert.Equal(4, TestSupport.Messages.Count);
        foreach (string table in new[] { "AnnESection1new13 where auditid = (select auditid from Audit13new where customercode = 10)", "AnnESection1new where auditid = (select auditid from Audit13new where customercode = 11)" })
            Assert.Equal(40000.0, Convert.ToDouble(TestSupport.Query("select netamount from " + table).Rows.Cast<DataRow>().Single()[0]));
    }

    /// <summary>
    /// The two halves of a six-monthly return built by half, the second with a word in cell bad.
    /// </summary>
    string[] SecondFailsAt(string name, string bad, Func<int, Dictionary<string, string>> half)
    {
        Dictionary<string, string> second = half(1);
        second[bad] = "nil";
        return new[] { RemFile(Path.Combine(dir, name + "-0-Rem.xls"), half(0)), RemFile(Path.Combine(dir, name + "-1-Rem.xls"), second) };
    }

    /// <summary>
    /// Imports the VAT (and CST) halves for dealer 7 with the 2012-13 import and for dealer 9 with
    /// the older one, and gives each dealer's turnover (Part 1, box i).
    /// </summary>
    double[] ImportInBoth(string challan, string[] vat, string[] cst = null)
    {
        Dealer(7, "Shree Traders", challan, "LYLBelow12");
        Dealer(9, "Om Agencies", challan, "LYLBelow12");
        foreach (Form form in new Form[] { HandOver(7, "Shree Traders", challan, "Six-monthly"), OlderHandOver(9, "Om Agencies", challan) })
        {
            List<Action<Action<string>>> steps = new List<Action<Action<string>>> { Browse(form, 0, vat[0]), Browse(form, 1, vat[1]) };
            if (cst != null)
                steps.AddRange(new[] { Browse(form, 12, cst[0]), Browse(form, 13, cst[1]) });
            steps.Add(Ok(form));
            Run(form, steps.ToArray());
        }
        return new[] { 7, 9 }.Select(c => Convert.ToDouble(TestSupport.Query("select part1_tb2_i_r from part1new13 where auditid = (select auditid from Audit13new where customercode = " + c + ")").Rows[0][0])).ToArray();
    }

    /// <summary>
    /// A second Form 231, 232 or 234 workbook with a word in a box read late (V102, V102, V181) is
    /// reported, and its turnover read before that box does not stay in the audit, in the 2012-13
    /// import and in the older one.
    /// </summary>
    [Fact]
    public void AForm231ReturnThatFailsPartWayAddsNothing()
    {
        Assert.Equal(new[] { 300000.0, 300000.0 }, ImportInBoth("231", SecondFailsAt("231-bad", "V102", Half)));
        Assert.Equal(4, TestSupport.Messages.Count);
    }

    [Fact]
    public void AForm232ReturnThatFailsPartWayAddsNothing()
    {
        Assert.Equal(new[] { 300000.0, 300000.0 }, ImportInBoth("232", SecondFailsAt("232-bad", "V102", h =>
        {
            Dictionary<string, string> c = Half(h);   // Form 232 dates its period from O19, Q19 and S19
            c["O19"] = c["N19"]; c["Q19"] = c["P19"]; c["S19"] = c["R19"]; c["V26"] = "300000";
            return c;
        })));
        Assert.Equal(4, TestSupport.Messages.Count);
    }

    [Fact]
    public void AForm234ReturnThatFailsPartWayAddsNothing()
    {
        Assert.Equal(new[] { 300000.0, 300000.0 }, ImportInBoth("234", SecondFailsAt("234-bad", "V181", h =>
        {
            Dictionary<string, string> c = Half(h);   // Form 234 keeps its period on row 21
            c["O21"] = c["N19"]; c["Q21"] = c["P19"]; c["S21"] = c["R19"]; c["X21"] = c["X19"]; c["Z21"] = c["Z19"]; c["AB21"] = c["AB19"]; c["V32"] = "300000";
            return c;
        })));
        Assert.Equal(4, TestSupport.Messages.Count);
    }

    /// <summary>
    /// A second CST workbook with a word in box 12D (O108), the last box read, is reported, and
    /// its turnover (V21) does not stay in Schedule VI, in the 2012-13 import and in the older one.
    /// </summary>
    [Fact]
    public void ACstReturnThatFailsPartWayAddsNothing()
    {
        string[] cst = SecondFailsAt("cst-bad", "O108", h => new Dictionary<string, string>
        {
            ["I4"] = Tin, ["T4"] = "C", ["P10"] = "Original",
            ["N17"] = "01", ["P17"] = h == 0 ? "04" : "10", ["R17"] = "12",
            ["X17"] = h == 0 ? "30" : "31", ["Z17"] = h == 0 ? "09" : "03", ["AB17"] = h == 0 ? "12" : "13",
            ["V21"] = "70000",
        });
        ImportInBoth("231", new[] { RemFile(Path.Combine(dir, "231-h1-Rem.xls"), Half(0)), RemFile(Path.Combine(dir, "231-h2-Rem.xls"), Half(1)) }, cst);

        Assert.Equal(4, TestSupport.Messages.Count);
        foreach (string table in new[] { "scheduleVInew13 where auditid = (select auditid from Audit13new where customercode = 7)", "scheduleVInew where auditid = (select auditid from Audit13new where customercode = 9)" })
            Assert.Equal(70000.0, Convert.ToDouble(TestSupport.Query("select sch6_1a_r from " + table).Rows[0][0]));
    }

    /// <summary>
    /// Two six-monthly Form 233 workbooks, each with a tax payment (G156, O156) and no date in row 181.
    /// </summary>
    [Fact]
    public void AForm233PaymentWithoutADateIsImported()
    {
        Dealer(10, "Ganesh Builders", "233", "LYLBelow12");
        frmimportFromRem3 form = HandOver(10, "Ganesh Builders", "233", "Six-monthly");
        string[] files = new string[2];
        for (int h = 0; h < 2; h++)
        {
            files[h] = RemFile(Path.Combine(dir, "233-pay-" + h + "-Rem.xls"), new Dictionary<string, string>
            {
                ["H4"] = Tin, ["S4"] = "V", ["P14"] = "Original",
                ["N19"] = "01", ["P19"] = h == 0 ? "04" : "10", ["R19"] = "12",
                ["X19"] = h == 0 ? "30" : "31", ["Z19"] = h == 0 ? "09" : "03", ["AB19"] = h == 0 ? "12" : "13",
                ["G156"] = "6000", ["O156"] = h == 0 ? "20/10/2012" : "20/04/2013",
            });
        }
        Run(form, Browse(form, 0, files[0]), Browse(form, 1, files[1]), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 10").Rows[0][0]);
        DataTable payments = TestSupport.Query("select * from AnnexurePaymentnew13 where auditid = " + id);
        Assert.Equal(12000.0, payments.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["TaxPaidAmount"])));
    }

    /// <summary>
    /// A six-monthly Form 233 return as a text file of the older layout (before Ver 1.5.0): a 5 %
    /// line and a blank line among the rate lines 67-72, box 13 purchases of 9000 (line 101) and
    /// 7000 (line 102), and the dealer's name on line 163.
    /// </summary>
    string Vat233OlderText(int half)
    {
        string[][] lines = Enumerable.Range(0, 190).Select(i => Enumerable.Repeat("", 12).ToArray()).ToArray();
        lines[1][0] = "Ver 1.4.0";
        lines[6][3] = Tin; lines[6][4] = "V";
        string[] from = { "01", half == 0 ? "04" : "10", "12" }, to = half == 0 ? new[] { "30", "09", "12" } : new[] { "31", "03", "13" };
        Array.Copy(from, 0, lines[16], 4, 3);
        Array.Copy(to, 0, lines[16], 9, 3);
        lines[67][3] = "5%"; lines[67][4] = "250000"; lines[67][5] = "12500";
        lines[68] = new string[0];
        lines[101][4] = "9000"; lines[102][4] = "7000";
        for (int row = 156; row <= 167; row++)
            lines[row - 25][0] = row.ToString();
        lines[143][0] = "168"; lines[150][0] = "176";
        lines[163][4] = "Ganesh";
        string path = Path.Combine(dir, "233-older-" + half + "-Rem.txt");
        File.WriteAllLines(path, lines.Select(l => string.Join("|", l)));
        return path;
    }

    [Fact]
    public void AnOlderForm233TextReturnWithABlankRateLineIsSummarised()
    {
        Dealer(10, "Ganesh Builders", "233", "LYLBelow12");
        frmimportFromRem3 form = HandOver(10, "Ganesh Builders", "233", "Six-monthly");
        Run(form, Browse(form, 0, Vat233OlderText(0)), Browse(form, 1, Vat233OlderText(1)), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        HSSFWorkbook book;
        using (FileStream f = File.OpenRead(SummaryPath("Ganesh Builders", "Six-monthly")))
            book = new HSSFWorkbook(f);
        Assert.Equal("5%", book.GetSheetAt(0).GetRow(56).GetCell(0).StringCellValue);
        ISheet sheet3 = book.GetSheetAt(2);
        Assert.Equal(9000.0, sheet3.GetRow(8).GetCell(1).NumericCellValue);      // line 101 in B9
        Assert.Equal("Ganesh", sheet3.GetRow(36).GetCell(1).StringCellValue);   // the name in B37
    }


    [Fact]
    public void TheFilingTypeSetsTheSlots()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        Assert.Equal(12, VisibleSlots(HandOver(7, "Shree Traders", "231", "Monthly"), "Select File For April"));
        Assert.Equal(4, VisibleSlots(HandOver(7, "Shree Traders", "231", "Quarterly"), "Select File For 01/04/12-30/06/12"));
        Assert.Equal(2, VisibleSlots(HandOver(7, "Shree Traders", "231", "Six-monthly"), "Select File For 01/04/12-30/09/12"));
    }

    /// <summary>The VAT slots shown, checking the prompt of the first.</summary>
    static int VisibleSlots(frmimportFromRem3 form, string prompt)
    {
        int n = 0;
        Run(form, give =>
        {
            n = Enumerable.Range(0, 12).Count(i => Find<Button>(form, "cmdBrowse" + i).Visible);
            Assert.Equal(prompt, Find<TextBox>(form, "txtFile0").Text);
        });
        return n;
    }

    [Fact]
    public void OneCstReturnAsksForTheWholeCstSet()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Six-monthly");
        string cst = RemFile(Path.Combine(dir, "cst-0-Rem.xls"), new Dictionary<string, string>
        {
            ["I4"] = Tin, ["T4"] = "C",
            ["N17"] = "01", ["P17"] = "04", ["R17"] = "12", ["X17"] = "30", ["Z17"] = "09", ["AB17"] = "12",
        });
        string first = RemFile(Path.Combine(dir, "231-h1-Rem.xls"), Half(0)), second = RemFile(Path.Combine(dir, "231-h2-Rem.xls"), Half(1));
        Run(form, Browse(form, 0, first), Browse(form, 1, second), Browse(form, 12, cst),
            give => Assert.Equal("OK", Tag(form, 12)), Ok(form));

        Assert.Equal(new[] { "Select File No.2 For CST." }, TestSupport.Messages);
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
    }

    /// <summary>Cells of a six-monthly Form 231 return (half 0: April-September 2012).</summary>
    static Dictionary<string, string> Half(int half) => new Dictionary<string, string>
    {
        ["H4"] = Tin, ["R4"] = "V", ["P14"] = "Original",
        ["N19"] = "01", ["P19"] = half == 0 ? "04" : "10", ["R19"] = "12",
        ["X19"] = half == 0 ? "30" : "31", ["Z19"] = half == 0 ? "09" : "03", ["AB19"] = half == 0 ? "12" : "13",
        ["V23"] = "300000",
    };

    [Fact]
    public void AForm234DealerGoesToScheduleIV()
    {
        Dealer(8, "Nirmal Industries", "234", "LYLBelow12");
        frmimportFromRem3 form = HandOver(8, "Nirmal Industries", "234", "Six-monthly");
        string[] files = new string[2];
        for (int h = 0; h < 2; h++)
            files[h] = RemFile(Path.Combine(dir, "234-" + h + "-Rem.xls"), new Dictionary<string, string>
            {
                ["H4"] = Tin, ["R4"] = "V",
                ["O21"] = "01", ["Q21"] = h == 0 ? "04" : "10", ["S21"] = "12",
                ["X21"] = h == 0 ? "30" : "31", ["Z21"] = h == 0 ? "09" : "03", ["AB21"] = h == 0 ? "12" : "13",
                ["V32"] = "500000", ["V42"] = "40000", ["V46"] = "20000", ["V61"] = "25000", ["J61"] = "480000",
            });
        Run(form, Browse(form, 0, files[0]), Browse(form, 1, files[1]), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 8").Rows[0][0]);
        DataRow sch4 = TestSupport.Query("select * from scheduleIVnew13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(1000000.0, Convert.ToDouble(sch4["sch4_4_a_r"]));
        Assert.Equal(80000.0, Convert.ToDouble(sch4["sch4_4_i_r"]));
        Assert.True(Convert.ToBoolean(sch4["sch4_exemption"]));
        DataRow part1 = TestSupport.Query("select * from part1new13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(1000000.0, Convert.ToDouble(part1["part1_tb2_i_r"]));
        Assert.Equal(960000.0, Convert.ToDouble(part1["part1_tb2_ii_r"]));
        Assert.Equal(50000.0, Convert.ToDouble(part1["part1_tb2_iv_r"]));
        Assert.True(Convert.ToBoolean(part1["part1_sch4"]));
        Assert.Equal("Six-monthly", part1["part1_2a_1"]);
        foreach (string table in new[] { "scheduleInew13", "scheduleIInew13", "scheduleIIInew13" })
            Assert.Single(TestSupport.Query("select * from " + table + " where auditid = " + id).Rows);
        Assert.Empty(TestSupport.Query("select * from scheduleInew13 where auditid = " + id + " and GTOBooks_1a_r is not null").Rows);
    }

    /// <summary>
    /// A six-monthly return as an older e-return utility's text file (no version marker of the
    /// later layout): 200 lines of 12 '|'-separated fields, the dealer on line 6 and the period on
    /// line 16, and the form's row numbers from..to in field 0 of the lines from line rowsAt on.
    /// Each entry of fields sets field f of line l ("l:f").
    /// </summary>
    string OlderText(string name, int half, int firstYear, int rowsAt, int from, int to, Dictionary<string, string> fields)
    {
        string[][] lines = Enumerable.Range(0, 200).Select(i => Enumerable.Repeat("", 12).ToArray()).ToArray();
        lines[6][3] = Tin; lines[6][4] = "V";
        lines[13][3] = "Original";
        string yy = (firstYear % 100).ToString("00"), next = ((firstYear + 1) % 100).ToString("00");
        Array.Copy(new[] { "01", half == 0 ? "04" : "10", yy }, 0, lines[16], 4, 3);
        Array.Copy(half == 0 ? new[] { "30", "09", yy } : new[] { "31", "03", next }, 0, lines[16], 9, 3);
        for (int row = from; row <= to; row++)
            lines[rowsAt + row - from][0] = row.ToString();
        foreach (KeyValuePair<string, string> field in fields)
        {
            string[] at = field.Key.Split(':');
            lines[int.Parse(at[0])][int.Parse(at[1])] = field.Value;
        }
        string path = Path.Combine(dir, name + "-" + half + "-Rem.txt");
        File.WriteAllLines(path, lines.Select(l => string.Join("|", l)));
        return path;
    }

    /// <summary>
    /// The older text layout finds its payment, 15e, refund and 15f lines by the row number in a
    /// field: the line of that field, not the count of cells before it, is read.
    /// </summary>
    [Fact]
    public void AnOlderForm232TextReturnWithPaymentsAndRefundsIsImported()
    {
        Dealer(7, "Shree Traders", "232", "LYLBelow12");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "232", "Six-monthly");
        string[] files = new string[2];
        for (int h = 0; h < 2; h++)
            files[h] = OlderText("232-older", h, 2012, 91, 106, 131, new Dictionary<string, string>
            {
                ["20:4"] = "300000",
                ["91:2"] = "6000", ["91:3"] = h == 0 ? "20/10/2012" : "20/04/2013",     // row 106, a payment
                ["103:2"] = "500",                                                      // row 118, 15e
                ["106:1"] = "5", ["106:2"] = "2000", ["106:3"] = "15/09/2012",          // row 121, a refund
                ["111:2"] = "700",                                                      // row 126, 15f
                ["116:3"] = "20", ["116:5"] = "10", ["116:7"] = "2012",                 // row 131
            });
        Run(form, Browse(form, 0, files[0]), Browse(form, 1, files[1]), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 7").Rows[0][0]);
        Assert.Equal(12000.0, TestSupport.Query("select * from AnnexurePaymentnew13 where auditid = " + id).Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["TaxPaidAmount"])));
        Assert.Equal(4000.0, TestSupport.Query("select * from AnnexureRAOnew13 where auditid = " + id).Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["Amount"])));
    }

    /// <summary>
    /// The same for Form 233 in the 2010-12 import: the payment lines, 14e, 14f and the line of
    /// row 181; and a sale amount with paise.
    /// </summary>
    [Fact]
    public void AnOlderForm233TextReturnIsImportedFor2011To12()
    {
        DealerOf2011To12(9, "Om Agencies", "233", "LYLBelow12");
        frmimportFromRem2 form = OlderHandOver(9, "Om Agencies", "233", "Six-monthly", 7);
        string[] files = new string[2];
        for (int h = 0; h < 2; h++)
            files[h] = OlderText("233-older", h, 2011, 131, 156, 181, new Dictionary<string, string>
            {
                ["21:4"] = "300000",
                ["67:3"] = "5%", ["67:4"] = "250000.50", ["67:5"] = "12500.25",
                ["131:2"] = "6000", ["131:3"] = h == 0 ? "20/10/2011" : "20/04/2012",   // row 156, a payment
                ["132:2"] = "4000", ["132:3"] = h == 0 ? "20/10/2011" : "20/04/2012",   // row 157, a payment
                ["143:2"] = "500",                                                      // row 168, 14e
                ["151:2"] = "700",                                                      // row 176, 14f
                ["156:3"] = "20", ["156:5"] = "10", ["156:7"] = "2011",                 // row 181
            });
        Run(form, Browse(form, 0, files[0]), Browse(form, 1, files[1]), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 9 and yearid = 7").Rows[0][0]);
        Assert.Equal(20000.0, TestSupport.Query("select * from AnnexurePaymentnew where auditid = " + id).Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["TaxPaidAmount"])));
        DataRow rate = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and Section = 'SI233'").Rows.Cast<DataRow>().Single();
        Assert.Equal(500001.0, Convert.ToDouble(rate["taxable"]));
    }

    /// <summary>
    /// Part 1 of 2010-12 → Add → its selection dialog (frmSelectAudit13new10) with "From Rem file"
    /// → the older-format import (frmimportFromRem2) of twelve monthly 2011-12 returns.
    /// </summary>
    [Fact]
    public void Part1Of2010To12AddFromRemFileImportsTheOlderFormat()
    {
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, TINVAT, TINCST, ChallanType, EOD31, CompositionRetailer, CompositionType,"
            + " LYLBelow12, LYL12to1Lac, LYLAbove1Lac, NewRegistration, Others, CAID, City, Audit, isBranch)"
            + " values (9, 7, 'Om Agencies', @v, @s, '231', 0, 0, '', 0, 0, 1, 0, 0, 1, 'Nashik', 1, 0)", "@v", Tin + "V", "@s", Tin + "C");
        for (int m = 1; m <= 12; m++)
            TestSupport.Exec("insert into yearwiseduedates (YearID, MonthID, duedate) values (7, @m, @d)",
                "@m", m, "@d", new DateTime(m >= 4 ? 2011 : 2012, m, 1).AddMonths(1).AddDays(20));
        AutoProp.Status = "Active";
        mdi = new MDIMain();
        Program.MDI = mdi;
        mdi.Show();
        frmPart1New form = new frmPart1New();
        form.MdiParent = mdi;
        form.Show();
        System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 50 };
        pick.Tick += (s, e) =>
        {
            frmSelectAudit13new10 dlg = Application.OpenForms.OfType<frmSelectAudit13new10>().FirstOrDefault(d => d.Visible);
            if (dlg == null)
                return;
            pick.Stop();
            dlg.YearID.Selected_values = "7";
            dlg.optRemfile.Checked = true;
            dlg.ActiveControl = dlg.CustomerCode;
            dlg.CustomerCode.Selected_values = "9";
            dlg.btnOK.PerformClick();
        };
        pick.Start();
        Func<Form> import = () => Application.OpenForms.OfType<frmimportFromRem2>().FirstOrDefault();
        List<Action<Action<string>>> steps = new List<Action<Action<string>>>();
        for (int m = 0; m < 12; m++)
        {
            string file = Vat231Month(m, firstYear: 2011);
            int slot = m;
            steps.Add(give => Browse(import(), slot, file)(give));
        }
        steps.Add(give => Ok(import())(give));
        Drive(import, form.AddRecord, steps.ToArray());
        pick.Dispose();

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        DataTable audit = TestSupport.Query("select * from Audit13new where customercode = 9 and yearid = 7");
        Assert.Single(audit.Rows);
        long id = Convert.ToInt64(audit.Rows[0]["auditid"]);
        DataRow part1 = TestSupport.Query("select * from part1new13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(1200000.0, Convert.ToDouble(part1["part1_tb2_i_r"]));
        Assert.Equal(48000.0, Convert.ToDouble(part1["part1_tb2_iv_r"]));
        DataRow sch1 = TestSupport.Query("select * from scheduleInew13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(1200000.0, Convert.ToDouble(sch1["GTOBooks_1a_r"]));
        DataRow rate = TestSupport.Query("select * from AuditDetails09new where auditid = " + id + " and Section = 'C_7'").Rows.Cast<DataRow>().Single();
        Assert.Equal(960000.0, Convert.ToDouble(rate["taxable"]));
        Assert.Equal(12, TestSupport.Query("select * from AnnexurePaymentnew where auditid = " + id).Rows.Count);
        Assert.True(File.Exists(Path.Combine(Application.StartupPath, "RemFileSummary", "RemSummmary-OmAgencies-" + Tin + "V-2011-2012-Monthly.xls")));
    }

    /// <summary>
    /// Two six-monthly Form 231 workbooks with sales (row 38) and purchases (row 67) at 7 %: the
    /// cell 0.07 scaled to percent is not exactly 7 as a double, yet each half adds to one rate row.
    /// </summary>
    [Fact]
    public void AWorkbookRateOfSevenPercentStaysOneRate()
    {
        Dealer(7, "Shree Traders", "231", "LYLBelow12");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Six-monthly");
        string[] files = new string[2];
        for (int h = 0; h < 2; h++)
        {
            Dictionary<string, string> cells = Half(h);
            cells["F38"] = "0.07"; cells["J38"] = "100000"; cells["V38"] = "7000";
            cells["F67"] = "0.07"; cells["J67"] = "50000"; cells["V67"] = "3500";
            files[h] = RemFile(Path.Combine(dir, "231-7-" + h + "-Rem.xls"), cells);
        }
        Run(form, Browse(form, 0, files[0]), Browse(form, 1, files[1]), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 7").Rows[0][0]);
        DataRow sales = TestSupport.Query("select * from AuditDetails13new where auditid = " + id + " and Section = 'C_7'").Rows.Cast<DataRow>().Single();
        Assert.Equal(7.0, Convert.ToDouble(sales["rate"]));
        Assert.Equal(200000.0, Convert.ToDouble(sales["taxable"]));
        Assert.Equal(14000.0, Convert.ToDouble(sales["Tax"]));
        DataRow purchases = TestSupport.Query("select * from AuditDetails13new where auditid = " + id + " and Section = 'C_9_A'").Rows.Cast<DataRow>().Single();
        Assert.Equal(100000.0, Convert.ToDouble(purchases["taxable"]));
    }

    /// <summary>
    /// Two six-monthly Form 234 workbooks, each with a tax payment and no date in row 181.
    /// </summary>
    [Fact]
    public void AForm234PaymentWithoutADateIsImported()
    {
        Dealer(8, "Nirmal Industries", "234", "LYLBelow12");
        frmimportFromRem3 form = HandOver(8, "Nirmal Industries", "234", "Six-monthly");
        string[] files = new string[2];
        for (int h = 0; h < 2; h++)
        {
            string[] from = { "01", h == 0 ? "04" : "10", "12" }, to = h == 0 ? new[] { "30", "09", "12" } : new[] { "31", "03", "13" };
            files[h] = RemFile(Path.Combine(dir, "234-pay-" + h + "-Rem.xls"), new Dictionary<string, string>
            {
                ["H4"] = Tin, ["R4"] = "V", ["P14"] = "Original",
                ["N19"] = from[0], ["P19"] = from[1], ["R19"] = from[2], ["X19"] = to[0], ["Z19"] = to[1], ["AB19"] = to[2],
                ["O21"] = from[0], ["Q21"] = from[1], ["S21"] = from[2], ["X21"] = to[0], ["Z21"] = to[1], ["AB21"] = to[2],
                ["V32"] = "500000",
                ["G130"] = "6000", ["O130"] = h == 0 ? "20/10/2012" : "20/04/2013",
            });
        }
        Run(form, Browse(form, 0, files[0]), Browse(form, 1, files[1]), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 8").Rows[0][0]);
        Assert.Equal(1000000.0, Convert.ToDouble(TestSupport.Query("select * from part1new13 where auditid = " + id).Rows[0]["part1_tb2_i_r"]));
        DataTable payments = TestSupport.Query("select * from AnnexurePaymentnew13 where auditid = " + id);
        Assert.Equal(2, payments.Rows.Count);
        Assert.Equal(12000.0, payments.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["TaxPaidAmount"])));
    }

    /// <summary>
    /// A six-monthly Form 231 return as the e-return utility's text file (Ver 1.8.2 layout):
    /// 150 lines of 12 '|'-separated fields; sales 300000 of which 250000 at 5 % (tax 12500) and
    /// a payment of 6000.
    /// </summary>
    string Vat231Text(int half)
    {
        string[][] lines = Enumerable.Range(0, 150).Select(i => new string[12]).ToArray();
        foreach (string[] line in lines)
            for (int f = 0; f < line.Length; f++)
                line[f] = "";
        lines[1][0] = "Ver 1.8.2";
        lines[7][3] = Tin; lines[7][4] = "V";
        lines[17][3] = "Original";
        string[] from = { "01", half == 0 ? "04" : "10", "12" }, to = half == 0 ? new[] { "30", "09", "12" } : new[] { "31", "03", "13" };
        Array.Copy(from, 0, lines[22], 4, 3);
        Array.Copy(to, 0, lines[22], 9, 3);
        lines[26][4] = "300000";
        lines[41][3] = "5%"; lines[41][4] = "250000"; lines[41][5] = "12500";
        lines[47][3] = "250000"; lines[47][4] = "12500";
        lines[123][2] = "6000"; lines[123][3] = half == 0 ? "20/10/2012" : "20/04/2013";
        string path = Path.Combine(dir, "231-text-" + half + "-Rem.txt");
        File.WriteAllLines(path, lines.Select(l => string.Join("|", l)));
        return path;
    }

    [Fact]
    public void TextReturnsAreImportedToo()
    {
        Dealer(7, "Shree Traders", "231", "LYLBelow12");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Six-monthly");
        Run(form, Browse(form, 0, Vat231Text(0)), Browse(form, 1, Vat231Text(1)), Ok(form));

        Assert.Equal(new[] { "Files Imported Successfully. Browse and save the returns." }, TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 7").Rows[0][0]);
        DataRow part1 = TestSupport.Query("select * from part1new13 where auditid = " + id).Rows.Cast<DataRow>().Single();
        Assert.Equal(600000.0, Convert.ToDouble(part1["part1_tb2_i_r"]));
        Assert.Equal(25000.0, Convert.ToDouble(part1["part1_tb2_iv_r"]));
        DataRow rate = TestSupport.Query("select * from AuditDetails13new where auditid = " + id + " and Section = 'C_7'").Rows.Cast<DataRow>().Single();
        Assert.Equal(500000.0, Convert.ToDouble(rate["taxable"]));
        Assert.Equal(12000.0, TestSupport.Query("select * from AnnexurePaymentnew13 where auditid = " + id).Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["TaxPaidAmount"])));
        HSSFWorkbook book;
        using (FileStream f = File.OpenRead(SummaryPath("Shree Traders", "Six-monthly")))
            book = new HSSFWorkbook(f);
        Assert.Equal(300000.0, book.GetSheetAt(0).GetRow(5).GetCell(3).NumericCellValue);    // second half in D6
        Assert.Equal("5%", book.GetSheetAt(0).GetRow(21).GetCell(0).StringCellValue);
    }

    /// <summary>
    /// A -Rem file whose type marker is not "V" (here "C") is refused on the VAT tab with the
    /// validation's warning, though its number and period match the slot: as a workbook and as a
    /// text file (2012-13), and as a workbook in the older import (2010-12). The dealer's VAT
    /// number is stored without its V, which the import allows for.
    /// </summary>
    [Fact]
    public void AReturnMarkedForTheOtherTaxIsRefused()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Six-monthly");
        form.lblVAT.Text = Tin;
        Dictionary<string, string> cells = Half(0);
        cells["R4"] = "C";
        string xls = RemFile(Path.Combine(dir, "231-marked-C-Rem.xls"), cells);
        string txt = Vat231Text(0);
        string[] lines = File.ReadAllLines(txt);
        lines[7] = lines[7].Replace("|" + Tin + "|V|", "|" + Tin + "|C|");
        File.WriteAllLines(txt, lines);
        Run(form, Browse(form, 0, xls), Browse(form, 0, txt), give => Assert.NotEqual("OK", Tag(form, 0)));

        frmimportFromRem2 older = OlderHandOver(7, "Shree Traders");
        older.lblVAT.Text = Tin;
        Run(older, Browse(older, 0, xls), give => Assert.NotEqual("OK", Tag(older, 0)));

        Assert.Equal(Enumerable.Repeat("Please select correct VAT return file.", 3), TestSupport.Messages);
    }

    /// <summary>
    /// The older import (frmimportFromRem2) filled as its selection dialog does, by default for a
    /// six-monthly Form 231 dealer of 2012-13 (year 8).
    /// </summary>
    static frmimportFromRem2 OlderHandOver(int code, string name, string challan = "231", string filling = "Six-monthly", int year = 8)
    {
        frmimportFromRem2 form = new frmimportFromRem2();
        form.lblCname.Text = name;
        form.txtcustomercode.Text = code.ToString();
        form.lblYear.Text = (2004 + year) + "-" + (2005 + year);
        form.txtyearid.Text = year.ToString();
        form.lblCST.Text = Tin + "C";
        form.lblVAT.Text = Tin + "V";
        form.lblchallantype.Text = challan;
        form.cmbFillingtype.Text = filling;
        return form;
    }

    /// <summary>
    /// A dealer of 2011-12 (year 7) and that year's due dates.
    /// </summary>
    static void DealerOf2011To12(int code, string name, string challan, string flag)
    {
        Dealer(code, name, challan, flag);
        TestSupport.Exec("update Customer set YearID = 7 where CustomerCode = @c", "@c", code);
        for (int m = 1; m <= 12; m++)
            TestSupport.Exec("insert into yearwiseduedates (YearID, MonthID, duedate) values (7, @m, @d)",
                "@m", m, "@d", new DateTime(m >= 4 ? 2011 : 2012, m, 1).AddMonths(1).AddDays(20));
    }

    /// <summary>
    /// A CST payment with paise (1250.50) is saved with the CST returns, in the 2012-13 import and
    /// in the older one.
    /// </summary>
    [Fact]
    public void ACstPaymentWithPaiseIsImported()
    {
        Dealer(7, "Shree Traders", "231", "LYLAbove1Lac");
        frmimportFromRem3 form = HandOver(7, "Shree Traders", "231", "Six-monthly");
        string[] cst = new string[2];
        for (int h = 0; h < 2; h++)
            cst[h] = RemFile(Path.Combine(dir, "cst-" + h + "-Rem.xls"), new Dictionary<string, string>
            {
                ["I4"] = Tin, ["T4"] = "C", ["P10"] = "Original",
                ["N17"] = "01", ["P17"] = h == 0 ? "04" : "10", ["R17"] = "12",
                ["X17"] = h == 0 ? "30" : "31", ["Z17"] = h == 0 ? "09" : "03", ["AB17"] = h == 0 ? "12" : "13",
                ["G87"] = "1250.50", ["O87"] = h == 0 ? "20/10/2012" : "20/04/2013",
            });
        string[] vat = { RemFile(Path.Combine(dir, "231-h1-Rem.xls"), Half(0)), RemFile(Path.Combine(dir, "231-h2-Rem.xls"), Half(1)) };
        Run(form, Browse(form, 0, vat[0]), Browse(form, 1, vat[1]), Browse(form, 12, cst[0]), Browse(form, 13, cst[1]), Ok(form));
        Dealer(9, "Om Agencies", "231", "LYLAbove1Lac");
        frmimportFromRem2 older = OlderHandOver(9, "Om Agencies");
        Run(older, Browse(older, 0, vat[0]), Browse(older, 1, vat[1]), Browse(older, 12, cst[0]), Browse(older, 13, cst[1]), Ok(older));

        Assert.Equal(Enumerable.Repeat("Files Imported Successfully. Browse and save the returns.", 2), TestSupport.Messages);
        long id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 7").Rows[0][0]);
        DataTable payments = TestSupport.Query("select * from AnnexurePaymentnew13 where auditid = " + id + " and PaymentType = 'CST'");
        Assert.Equal(new[] { 1250.5, 1250.5 }, payments.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["TaxPaidAmount"])));
        id = Convert.ToInt64(TestSupport.Query("select auditid from Audit13new where customercode = 9").Rows[0][0]);
        payments = TestSupport.Query("select * from AnnexurePaymentnew where auditid = " + id + " and PaymentType = 'CST'");
        Assert.Equal(new[] { 1250.5, 1250.5 }, payments.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["TaxPaidAmount"])));
    }
}
