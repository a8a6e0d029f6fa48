/*
 * Drives the Form 704 and annexure print screens end to end. Each test seeds a fresh database
 * through TestSupport, opens a selection form inside an MDIMain as the menu would, fills its
 * private year and dealer combos and clicks the print button, then inspects the ReportDocument
 * held by the viewer that opens. E-filing tests click the viewer's toolbar button and reopen the
 * written workbook with NPOI, reading cells by one-based sheet number and A1 address. ShippedFiles
 * puts the Images, Templates, XSDSchema and efiling folders beside Application.StartupPath and
 * later removes what it created or was told about. Dispose resets the static flags, ids and prompt
 * answer the tests change, so each test starts from the same state.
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
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NPOI.SS.UserModel;
using Xunit;

/// <summary>
/// The printed forms: Form 704 of a saved audit (frmShowFormAuditNew13 / frmShowFormAudit and
/// their viewers frmReportShow13 / frmReportShow), its e-filing workbook, the Annexure F view
/// (frmReportViewer) and the regular-return annexure print (frmShowAnnexure). The forms are
/// opened as the main window's menu opens them; what they show is read from the report the
/// viewer holds.
/// </summary>
public class ReportsTests : IDisposable
{
    /// <summary>
    /// The dealer's VAT TIN, seeded as tinvat or TINVAT and expected back unchanged in the report
    /// master row, in sheet 3 cell H8 and in each 704 e-filing file name.
    /// </summary>
    const string Tin = "27170000097V";
    /// <summary>
    /// The main window each test creates to host its form, kept here so Dispose can close it after
    /// the viewers.
    /// </summary>
    MDIMain mdi;
    /// <summary>
    /// Every test sets this before any form opens, since the forms read their images and templates
    /// from the copied folders.
    /// </summary>
    ShippedFiles files;

    public void Dispose()
    {
        // ToList takes a snapshot first, because disposing a form removes it from
        // Application.OpenForms and would break a live enumeration; viewers go before the main
        // window that hosts them.
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmReportShow13 || f is frmReportShow).ToList())
            f.Dispose();
        if (mdi != null)
            mdi.Dispose();
        // Folders are removed only after the forms that wrote into them have been disposed.
        if (files != null)
            files.Dispose();
        // Put back to Yes so a test that answered No to the overwrite prompt does not carry that
        // answer into the next test.
        TestSupport.Answer = DialogResult.Yes;
        // A static flag that the first 2012-13 test sets before showing the form; clearing it
        // keeps later tests from seeing its value.
        MDIMain.flag_annexureF13 = "";
        // The chained assignment clears both static ids that the regular-return test sets to "5".
        frmComputationBrowse.ID = frmBrowse.str_id = null;
    }

    /// <summary>A saved 2012-13 audit (id 1) of Shree Traders with its Part 1, Part 2, schedule I, a bank, a place and annexures.</summary>
    void Audit13()
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        AutoProp.Status = "Active";
        // YearID 8 matches the year "8" that ShowForm picks, and ChallanType '231' with an empty
        // tincst drives the schedule-visibility checks. Name and CustomerCode make up the e-filing
        // folder name "Shree Traders-101". Exec takes the SQL followed by parameter name and value
        // pairs.
        TestSupport.Exec("insert into Audit13new (auditid, Name, CustomerCode, YearID, tinvat, tincst, FromDate, ToDate, ChallanType, CAName, Juridiction)"
            + " values (1, 'Shree Traders', 101, 8, @tin, '', @f, @t, '231', 'A. Auditor', 'Pune')",
            "@tin", Tin, "@f", new DateTime(2012, 4, 1), "@t", new DateTime(2013, 3, 31));
        // part1_2a_2 'Yes' and the schedule and annexure flags are saved as the form would save
        // them; cafirmname1 is read back from sheet 3 cell H11.
        TestSupport.Exec("insert into part1new13 (auditid, part1_1a, part1_sch1, part1_annA, part1_2a_2, cafirmname1, signdate) values (1, 1, 1, 1, 'Yes', 'Auditor & Co', @s)",
            "@s", new DateTime(2013, 9, 30));
        TestSupport.Exec("insert into part2new13 (auditid, Constitution, part2_2i, manufacturer, part2_3_1, part2_3_1d) values (1, 'Partnership', 12.5, 1, 'R. Kumar', 'Partner')");
        TestSupport.Exec("insert into scheduleInew13 (auditid, GTOBooks_1a_a, GTOBooks_1a_r) values (1, 1500000, 1450000)");
        TestSupport.Exec("insert into AuditBank13new (auditid, BankName, Branch, AccountNo) values (1, 'State Bank', 'Camp', 'SBIN-0042')");
        // The Section value 'CQB782a' comes back as the suffix of the sub-report name that the
        // first test reads the taxable 8000 from.
        TestSupport.Exec("insert into AuditDetails13new (auditid, Section, rate, taxable, Tax) values (1, 'CQB782a', 12.5, 8000, 1000)");
        TestSupport.Exec("insert into additionalplaces13new (auditid, AdditionalPlaces, buildingname, street, city, pincode, District) values (1, 'Godown', 'Shiv Plaza', 'MG Road', 'Pune', '411001', 'Pune')");
        // This 5000 payment appears both in the AnnexureAPaymentnew13 sub-report and in sheet 14
        // cell G7 of the e-filing workbook.
        TestSupport.Exec("insert into AnnexurePaymentnew13 (auditid, PaymentType, TaxPaidAmount, ReturnType, FromDate, ToDate, DueDate, PaymentDate) values (1, 'VAT', 5000, 'Original', @f, @t, @d, @p)",
            "@f", new DateTime(2012, 4, 1), "@t", new DateTime(2012, 4, 30), "@d", new DateTime(2012, 5, 21), "@p", new DateTime(2012, 5, 20));
        // The signatory and place are read back from sheet 2 cells C2 and Q31.
        TestSupport.Exec("insert into AnnexureSubmnew13 (auditid, SignatureName, Signature, Place) values (1, 'R. Kumar', 'Partner', 'Pune')");
    }

    /// <summary>Opens the report form as the menu does, picks the year and the dealer and clicks "Show Form"; returns the viewer.</summary>
    T ShowForm<T>(Form form, string year) where T : Form
    {
        // Stored in the field so that Dispose closes it even when an assertion fails.
        mdi = new MDIMain();
        mdi.Show();
        // The form gets its parent before Show, which is the order the main window's menu uses.
        form.MdiParent = mdi;
        form.Show();
        // The combos are private designer fields, reached through Get; the year is chosen first,
        // then the dealer, whose value "1" is the seeded audit id.
        Get<SonCombo.SIPLCombo>(form, "YearID").Selected_values = year;
        Get<SonCombo.SIPLCombo>(form, "AuditID").Selected_values = "1";
        Get<Button>(form, "cmdPrint").PerformClick();
        // The click opens the viewer as a separate open form; Last takes the newest one of the
        // requested type.
        return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>
    /// Reads a field by name through reflection, public or not, instance or static. A misspelt name
    /// makes GetField return null, so GetValue then throws a NullReferenceException.
    /// </summary>
    static T Get<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);

    /// <summary>
    /// Both Single calls throw unless exactly one parameter has the name and it holds exactly one
    /// current value, so a missing or multi-valued parameter fails loudly.
    /// </summary>
    static object Param(ReportDocument rpt, string name) =>
        rpt.ParameterFields.Single(p => p.Name == name).CurrentValues.Single().Value;

    /// <summary>
    /// Returns the data bound to the named table of the report, which lets assertions read columns
    /// by name.
    /// </summary>
    static DataTable Rows(ReportDocument rpt, string table) => rpt.Database.Tables[table].Data;

    /// <summary>
    /// Finds the viewer's only ToolStrip and clicks the first item whose caption matches exactly.
    /// The comparison is case-sensitive, which is why the two viewers' captions are written as each
    /// one shows them, "E-Filling" and "e-Filing".
    /// </summary>
    static void Click(CrystalReportViewer viewer, string text) =>
        viewer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();

    /// <summary>
    /// Returns a cell's value as text, or null when the row or the cell is absent.
    /// </summary>
    static string Cell(IWorkbook book, int sheet, string address)
    {
        // CellReference parses an A1 address into zero-based indexes: "H4" becomes row 3 and
        // column 7.
        var at = new NPOI.SS.Util.CellReference(address);
        // Sheets are numbered from 1 in the assertions, so one is subtracted; the null-conditional
        // turns a missing row into a null cell.
        ICell cell = book.GetSheetAt(sheet - 1).GetRow(at.Row)?.GetCell(at.Col);
        // Numeric cells are formatted with the invariant culture, so 5000 reads "5000". A date
        // cell, stored as a number, comes back as its OLE Automation serial, for example 41338 for
        // 5 March 2013. Text cells, such as "31/03/12", come back as written.
        return cell == null ? null : cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString(CultureInfo.InvariantCulture) : cell.ToString();
    }

    [Fact]
    public void Form704For2012_13ShowsTheSavedAudit()
    {
        Audit13();
        // Set before the form opens, because the viewer passes this value on as its
        // flag_annexureF13 parameter, which is checked further down.
        MDIMain.flag_annexureF13 = "1";
        frmReportShow13 viewer = ShowForm<frmReportShow13>(new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" }, "8");

        ReportDocument rpt = (ReportDocument)viewer.crystalReportViewer1.ReportSource;
        Assert.Equal("Audit704New13", rpt.Name);
        // The master table holds the audit header row that Audit13new supplies.
        DataRow master = Rows(rpt, "Audit704Master").Rows[0];
        Assert.Equal("Shree Traders", master["Name"]);
        Assert.Equal(Tin, master["tinvat"]);
        // The constitution saved in part2new13 comes back as the ConstitutionOthers parameter.
        Assert.Equal("Partnership", Param(rpt, "ConstitutionOthers"));
        Assert.Equal("Godown", Param(rpt, "AdditionalPlaces1"));
        // Only one additional place is saved, so the second place parameter carries "N.A.".
        Assert.Equal("N.A.", Param(rpt, "AdditionalPlaces2"));
        // Challan 231: schedule I shown, II hidden; no CST TIN: schedule VI hidden.
        Assert.False(rpt.ReportDefinition.Sections["Schedule1_1"].SectionFormat.EnableSuppress);
        Assert.True(rpt.ReportDefinition.Sections["Schedule2_1"].SectionFormat.EnableSuppress);
        Assert.True(rpt.ReportDefinition.Sections["Schedule6_1"].SectionFormat.EnableSuppress);
        Assert.False(rpt.ReportDefinition.ReportObjects["imgSchI"].ObjectFormat.EnableSuppress);
        // The sub-reports carry the audit's bank, schedule IV detail and annexure rows.
        Assert.Equal("State Bank", rpt.Subreports["BankRptnew13"].Database.Tables[0].Data.Rows[0]["BankName"]);
        Assert.Equal(8000m, Convert.ToDecimal(rpt.Subreports["AuditDetailsRptnew13Sch-IV_CQB782a"].Database.Tables[0].Data.Rows[0]["taxable"]));
        Assert.Equal(5000m, Convert.ToDecimal(rpt.Subreports["AnnexureAPaymentnew13"].Database.Tables[0].Data.Rows[0]["TaxPaidAmount"]));
        Assert.Equal("1", viewer.crystalReportViewer1.ParameterFieldInfo.Single(p => p.Name == "flag_annexureF13").CurrentValues[0].Value);
        // The viewer's text box lists what it shows, including the dealer name.
        Assert.Contains("Shree Traders", viewer.crystalReportViewer1.Controls.OfType<TextBox>().Single().Text);
    }

    [Fact]
    public void Form704For2012_13PrintsADashForAnAdditionalPlaceWithoutABuildingName()
    {
        Audit13();
        // An empty building name on a saved place prints "-". A place with no row at all prints
        // "N.A.", as the second slot shows.
        TestSupport.Exec("update additionalplaces13new set buildingname = '' where auditid = 1");
        frmReportShow13 viewer = ShowForm<frmReportShow13>(new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" }, "8");

        ReportDocument rpt = (ReportDocument)viewer.crystalReportViewer1.ReportSource;
        Assert.Equal("-", Param(rpt, "Additionalbuildingname1"));
        Assert.Equal("MG Road", Param(rpt, "AdditionalPlacesStreet1"));
        Assert.Equal("N.A.", Param(rpt, "Additionalbuildingname2"));
    }

    [Fact]
    public void EFilingOf2012_13WritesTheWorkbookAndAsksBeforeOverwriting()
    {
        Audit13();
        frmReportShow13 viewer = ShowForm<frmReportShow13>(new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" }, "8");

        // Clicks the viewer's toolbar item, which writes the workbook under the efiling folder.
        Click(viewer.crystalReportViewer1, "E-Filling");

        // The path is built from the dealer name and code, "Shree Traders" and 101, giving the
        // folder "Shree Traders-101", then "Form 501&704" and the file "FORM-704v313_" plus the
        // TIN plus ".xlsb".
        string file = Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101", "Form 501&704", "FORM-704v313_" + Tin + ".xlsb");
        // Registered before the existence check, so the folder is removed even when the assertion
        // fails.
        files.Made(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101"));
        // On failure, the messages the program reported are shown in the assertion message.
        Assert.True(File.Exists(file), string.Join(" | ", TestSupport.Messages));
        using (FileStream s = File.OpenRead(file))
        {
            IWorkbook book = WorkbookFactory.Create(s);
            Assert.Equal("Pune", Cell(book, 3, "H4"));
            Assert.Equal("Shree Traders", Cell(book, 3, "C7"));
            Assert.Equal(Tin, Cell(book, 3, "H8"));
            Assert.Equal("Auditor & Co", Cell(book, 3, "H11"));
            Assert.Equal("State Bank", Cell(book, 4, "B89"));
            Assert.Equal("SBIN-0042", Cell(book, 4, "I89"));
            Assert.Equal("YES", Cell(book, 5, "G2"));
            Assert.Equal("5000", Cell(book, 14, "G7"));
            Assert.Equal("R. Kumar", Cell(book, 2, "C2"));
            Assert.Equal("Pune", Cell(book, 2, "Q31"));
        }

        // A first write into an empty folder raises no prompt and no message.
        Assert.Empty(TestSupport.Messages);

        // A second e-filing asks first; "No" leaves the saved workbook as it is.
        DateTime written = File.GetLastWriteTimeUtc(file);
        // Messages are cleared so that only the second click's prompt is looked for.
        TestSupport.Messages.Clear();
        // The overwrite prompt is answered No.
        TestSupport.Answer = DialogResult.No;
        // The pause puts a second between the writes, so a rewrite would get a later last-write
        // time and the comparison below would catch it.
        Thread.Sleep(1100);
        Click(viewer.crystalReportViewer1, "E-Filling");
        Assert.Contains(TestSupport.Messages, m => m.Contains("already exist"));
        // An unchanged timestamp shows that the No answer kept the workbook as it was.
        Assert.Equal(written, File.GetLastWriteTimeUtc(file));
    }

    [Fact]
    public void EFilingOf2012_13PutsEachEntryInItsOwnCell()
    {
        Audit13();
        // The update has no where clause, but the table holds only audit 1's row.
        TestSupport.Exec("update part1new13 set part1_1a_todatefy1 = @y1, part1_1a_todatefy2 = @y2, part1_7_3a = 'Third', part1_7_4a = 'Fourth'",
            "@y1", new DateTime(2012, 3, 31), "@y2", new DateTime(2013, 3, 31));
        // An Annexure H invoice dated 5 March 2013, read back from sheet 21 cell F7 as a real
        // date.
        TestSupport.Exec("insert into AnnexureHnew13 (auditid, SupplierName, InvoiceDate, TaxableAmount) values (1, 'Sai Agencies', @d, 900)", "@d", new DateTime(2013, 3, 5));
        // 49 CST payments: 48 are listed (rows 7 to 54), row 55 holds the total of the rest.
        for (int k = 1; k <= 49; k++)
            TestSupport.Exec("insert into AnnexurePaymentnew13 (auditid, PaymentType, TaxPaidAmount, FromDate, ToDate, DueDate, PaymentDate) values (1, 'CST', @a, @f, @f, @f, @f)",
                "@a", 1000 + k, "@f", new DateTime(2012, 4, 30));
        // Annexure E section 3: the highest rate has no amount, the next one has.
        TestSupport.Exec("insert into AnnESection3new13 (auditid, Taxrate, NetAmount, TaxAmount) values (1, 12.5, 0, 0), (1, 5, 2000, 100)");
        frmReportShow13 viewer = ShowForm<frmReportShow13>(new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" }, "8");

        Click(viewer.crystalReportViewer1, "E-Filling");

        files.Made(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101"));
        using (FileStream s = File.OpenRead(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101", "Form 501&704", "FORM-704v313_" + Tin + ".xlsb")))
        {
            IWorkbook book = WorkbookFactory.Create(s);
            Assert.Equal("31/03/12", Cell(book, 3, "H13"));
            Assert.Equal("31/03/13", Cell(book, 3, "H14"));
            Assert.Equal("Third", Cell(book, 3, "B162"));
            Assert.Equal("Fourth", Cell(book, 3, "B163"));
            // With amounts 1001 to 1049, G54 holds 1002 and G55 holds 1001. The last listed entry
            // is therefore 1002, and the one left over, 1001, makes row 55's total.
            Assert.Equal("1002", Cell(book, 15, "G54"));
            Assert.Equal("1001", Cell(book, 15, "G55"));
            // Row 41 takes the 5% rate and its 2000, not the 12.5% rate, whose amounts are zero.
            Assert.Equal("5", Cell(book, 18, "B41"));
            Assert.Equal("2000", Cell(book, 18, "D41"));
            // The invoice date is a date (5 March 2013), not a text Excel would read month first.
            Assert.Equal(new DateTime(2013, 3, 5).ToOADate().ToString(CultureInfo.InvariantCulture), Cell(book, 21, "F7"));
        }
        Assert.Empty(TestSupport.Messages);
    }

    /// <summary>
    /// Annexure E's reason goes to G90 even when the sections above it have no rows.
    /// </summary>
    [Fact]
    public void EFilingOf2012_13WritesTheAnnexureEReasonWithoutOtherAnnexureERows()
    {
        Audit13();
        // Only section 7 has a row; the other Annexure E sections are left empty.
        TestSupport.Exec("insert into AnnESection7new13 (auditid, Reason) values (1, 'Set-off claimed on a cancelled bill')");
        frmReportShow13 viewer = ShowForm<frmReportShow13>(new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" }, "8");

        Click(viewer.crystalReportViewer1, "E-Filling");

        // Registered before the file is opened, so the folder is removed even if opening fails.
        files.Made(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101"));
        using (FileStream s = File.OpenRead(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101", "Form 501&704", "FORM-704v313_" + Tin + ".xlsb")))
            Assert.Equal("Set-off claimed on a cancelled bill", Cell(WorkbookFactory.Create(s), 18, "G90"));
        Assert.Empty(TestSupport.Messages);
    }

    [Fact]
    public void ShowFormWithoutADealerAsksForOneAndOpensNoReport()
    {
        Audit13();
        // Built by hand instead of through ShowForm, because ShowForm would also choose a dealer.
        mdi = new MDIMain();
        mdi.Show();
        frmShowFormAuditNew13 form = new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" };
        form.MdiParent = mdi;
        form.Show();
        // Only the year is chosen; the dealer combo is left unset.
        Get<SonCombo.SIPLCombo>(form, "YearID").Selected_values = "8";

        Get<Button>(form, "cmdPrint").PerformClick();

        // The prompt text is matched exactly, trailing dots included.
        Assert.Contains("Please select Dealer.........", TestSupport.Messages);
        // No viewer of this type opens when the dealer is missing.
        Assert.Empty(Application.OpenForms.OfType<frmReportShow13>());
        // Only the 2012-13 audit's dealer is offered for 2012-13.
        Assert.Equal("Shree Traders", ((DataTable)Get<SonCombo.SIPLCombo>(form, "AuditID").DataSource).Rows.Cast<DataRow>().Single()["disMem"]);
    }

    /// <summary>A saved audit in the 2010-12 layout ("1.2.1"): Audit13new with part1new13, part2new and the schedules.</summary>
    [Fact]
    public void Form704In2010_12LayoutShowsTheAuditAndEFilesIt()
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        // YearID 6 pairs with the year "6" and the "1.2.1" flag used below, which select the
        // Audit704New report and the frmReportShow viewer.
        TestSupport.Exec("insert into Audit13new (auditid, Name, CustomerCode, YearID, tinvat, tincst, FromDate, ToDate, ChallanType, Juridiction)"
            + " values (1, 'Shree Traders', 101, 6, @tin, '', @f, @t, '231', 'Pune')",
            "@tin", Tin, "@f", new DateTime(2010, 4, 1), "@t", new DateTime(2011, 3, 31));
        TestSupport.Exec("insert into part1new13 (auditid, part1_1a, cafirmname1, signdate) values (1, 1, 'Auditor & Co', @s)", "@s", new DateTime(2011, 9, 30));
        // This layout reads Part 2 from part2new, not part2new13, while Part 1 still comes from
        // part1new13.
        TestSupport.Exec("insert into part2new (auditid, Constitution, part2_2i) values (1, 'H.U.F', 3)");
        TestSupport.Exec("insert into AuditBank13new (auditid, BankName, Branch, AccountNo) values (1, 'State Bank', 'Camp', 'SBIN-0042')");
        // The details come from AuditDetails09new, and the section 'c_7' is the suffix of the
        // sub-report name read below.
        TestSupport.Exec("insert into AuditDetails09new (auditid, Section, rate, taxable) values (1, 'c_7', 5, 2000)");
        TestSupport.Exec("insert into AnnexurePaymentnew (auditid, PaymentType, TaxPaidAmount, FromDate, ToDate, DueDate, PaymentDate) values (1, 'VAT', 700, @f, @t, @d, @p)",
            "@f", new DateTime(2010, 4, 1), "@t", new DateTime(2010, 4, 30), "@d", new DateTime(2010, 5, 21), "@p", new DateTime(2010, 5, 20));

        frmReportShow viewer = ShowForm<frmReportShow>(new frmShowFormAudit { AuditFormFlag = "1.2.1" }, "6");

        ReportDocument rpt = (ReportDocument)viewer.crystalReportViewer1.ReportSource;
        Assert.Equal("Audit704New", rpt.Name);
        Assert.Equal("Shree Traders", Rows(rpt, "Audit704Master").Rows[0]["Name"]);
        Assert.Equal("H.U.F", Param(rpt, "ConstitutionOthers"));
        Assert.Equal("State Bank", rpt.Subreports["BankRptnew"].Database.Tables[0].Data.Rows[0]["BankName"]);
        Assert.Equal(2000m, Convert.ToDecimal(rpt.Subreports["AuditDetailsRptnewSch-I_c_7"].Database.Tables[0].Data.Rows[0]["taxable"]));
        Assert.Equal(700m, Convert.ToDecimal(rpt.Subreports["AnnexureAPaymentnew"].Database.Tables[0].Data.Rows[0]["TaxPaidAmount"]));

        Click(viewer.crystalReportViewer1, "E-Filling");

        // This layout writes an .xls file named "Form-704-New11_" plus the TIN, in the same dealer
        // folder.
        string file = Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101", "Form 501&704", "Form-704-New11_" + Tin + ".xls");
        files.Made(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101"));
        Assert.True(File.Exists(file), string.Join(" | ", TestSupport.Messages));
        using (FileStream s = File.OpenRead(file))
        {
            IWorkbook book = WorkbookFactory.Create(s);
            Assert.Equal("Shree Traders", Cell(book, 3, "C7"));
            Assert.Equal(Tin, Cell(book, 3, "H8"));
            Assert.Equal("State Bank", Cell(book, 4, "B89"));
            // The payment lands on sheet 11 in this layout, where the 2012-13 workbook uses sheet
            // 14.
            Assert.Equal("700", Cell(book, 11, "G7"));
        }
        Assert.Empty(TestSupport.Messages);
    }

    [Fact]
    public void EFilingIn2010_12LayoutWritesEachYearEndDate()
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        TestSupport.Exec("insert into Audit13new (auditid, Name, CustomerCode, YearID, tinvat, tincst, FromDate, ToDate, ChallanType, Juridiction)"
            + " values (1, 'Shree Traders', 101, 6, @tin, '', @f, @t, '231', 'Pune')",
            "@tin", Tin, "@f", new DateTime(2010, 4, 1), "@t", new DateTime(2011, 3, 31));
        // Two year-end dates, written to sheet 3 cells H13 and H14 as dd/MM/yy text.
        TestSupport.Exec("insert into part1new13 (auditid, part1_1a, cafirmname1, signdate, part1_1a_todatefy1, part1_1a_todatefy2) values (1, 1, 'Auditor & Co', @s, @y1, @y2)",
            "@s", new DateTime(2011, 9, 30), "@y1", new DateTime(2010, 3, 31), "@y2", new DateTime(2011, 3, 31));
        TestSupport.Exec("insert into part2new (auditid, Constitution, part2_2i) values (1, 'H.U.F', 3)");
        frmReportShow viewer = ShowForm<frmReportShow>(new frmShowFormAudit { AuditFormFlag = "1.2.1" }, "6");

        Click(viewer.crystalReportViewer1, "E-Filling");

        files.Made(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101"));
        using (FileStream s = File.OpenRead(Path.Combine(Application.StartupPath, "efiling", "Shree Traders-101", "Form 501&704", "Form-704-New11_" + Tin + ".xls")))
        {
            IWorkbook book = WorkbookFactory.Create(s);
            Assert.Equal("31/03/10", Cell(book, 3, "H13"));
            Assert.Equal("31/03/11", Cell(book, 3, "H14"));
        }
        Assert.Empty(TestSupport.Messages);
    }

    /// <summary>Part 1's items 2 and 3 answered No show their No mark in the 2010-12 layout.</summary>
    [Fact]
    public void Form704In2010_12LayoutMarksANoAnswerToItems2And3()
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        // A minimal audit with no dates: only what the layout needs to open.
        TestSupport.Exec("insert into Audit13new (auditid, Name, CustomerCode, YearID, tinvat, tincst, ChallanType) values (1, 'Shree Traders', 101, 6, @tin, '', '231')", "@tin", Tin);
        // Both items are answered 'No'; the assertions check that the No images are not
        // suppressed.
        TestSupport.Exec("insert into part1new13 (auditid, part1_2a_2, part1_2a_3) values (1, 'No', 'No')");
        TestSupport.Exec("insert into part2new (auditid, Constitution) values (1, 'H.U.F')");

        frmReportShow viewer = ShowForm<frmReportShow>(new frmShowFormAudit { AuditFormFlag = "1.2.1" }, "6");

        ReportDocument rpt = (ReportDocument)viewer.crystalReportViewer1.ReportSource;
        Assert.False(rpt.ReportDefinition.ReportObjects["Img2No"].ObjectFormat.EnableSuppress);
        Assert.False(rpt.ReportDefinition.ReportObjects["Img3No"].ObjectFormat.EnableSuppress);
    }

    /// <summary>A motor vehicle dealer, new and second-hand, has both marks shown in the 2010-12 layout.</summary>
    [Fact]
    public void Form704In2010_12LayoutMarksAMotorVehicleDealer()
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        TestSupport.Exec("insert into Audit13new (auditid, Name, CustomerCode, YearID, tinvat, tincst, ChallanType) values (1, 'Shree Traders', 101, 6, @tin, '', '231')", "@tin", Tin);
        // A Part 1 row that carries only the audit id.
        TestSupport.Exec("insert into part1new13 (auditid) values (1)");
        // Both the new and the second-hand motor vehicle flags are set.
        TestSupport.Exec("insert into part2new (auditid, Constitution, motor_vehicle, secHndMotorVeh) values (1, 'H.U.F', 1, 1)");

        frmReportShow viewer = ShowForm<frmReportShow>(new frmShowFormAudit { AuditFormFlag = "1.2.1" }, "6");

        // Subset passes when all four names appear in the shown list; other shown objects do not
        // matter.
        Assert.Subset(ObjectsShown(viewer.crystalReportViewer1), new HashSet<string> { "MotorVehicle", "lblMotorvehicle", "SecondHand", "lblSecondHand" });
    }

    /// <summary>The same marks in the 2012-13 form.</summary>
    [Fact]
    public void Form704For2012_13MarksAMotorVehicleDealer()
    {
        Audit13();
        // The update has no where clause, but the table holds only audit 1's row.
        TestSupport.Exec("update part2new13 set motor_vehicle = 1, secHndMotorVeh = 1");

        frmReportShow13 viewer = ShowForm<frmReportShow13>(new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" }, "8");

        Assert.Subset(ObjectsShown(viewer.crystalReportViewer1), new HashSet<string> { "MotorVehicle", "lblMotorvehicle", "SecondHand", "lblSecondHand" });
    }

    /// <summary>The report objects the viewer lists as shown, having been set so.</summary>
    static HashSet<string> ObjectsShown(Control viewer)
    {
        // SingleOrDefault throws if the line appears twice; a missing line falls back to the bare
        // prefix, which yields an empty set.
        string line = viewer.Controls.OfType<TextBox>().Single().Lines.SingleOrDefault(l => l.StartsWith("Objects shown: ")) ?? "Objects shown: ";
        // The names are split on ", " with empty entries dropped, so the bare prefix gives no
        // names.
        return new HashSet<string>(line.Substring("Objects shown: ".Length).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>A saved audit in the oldest layout ("1.2.0"): Audit13new with part1, part2 and schedules I-VI; Part 2's working capital given or left empty.</summary>
    [Theory]
    [InlineData(2, "Two Lac  Rupees ")]
    [InlineData(null, "NIL")]
    public void Form704InOldLayoutShowsTheAudit(object workingCapital, string inWords)
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        TestSupport.Exec("insert into Audit13new (auditid, Name, CustomerCode, YearID, tinvat, tincst, FromDate, ToDate, ChallanType)"
            + " values (1, 'Shree Traders', 101, 5, @tin, '', @f, @t, '231')",
            "@tin", Tin, "@f", new DateTime(2009, 4, 1), "@t", new DateTime(2010, 3, 31));
        foreach (string table in new[] { "scheduleI", "scheduleII", "scheduleIII", "scheduleIV", "scheduleVI" })
            TestSupport.Exec("insert into " + table + " (auditid) values (1)");
        // The old Part 1 and Part 2 save every flag.
        TestSupport.Exec("insert into part1 (auditid, Part1_sch1, Part1_sch2, Part1_sch3, Part1_sch4, Part1_sch5, Part1_sch6, part1_2a_1m, part1_2a_1q, part1_2a_1s, part1_2a_1a)"
            + " values (1, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0)");
        // ADO.NET needs DBNull.Value, not null, to store a database NULL, so the null case saves
        // an empty working capital.
        TestSupport.Exec("insert into part2 (auditid, Constitution, part2_2i, manufacturer, restaurant, reseller, wholesaler, Importer, liquor, works_contractor, job_worker)"
            + " values (1, 'Partnership', @w, 0, 0, 1, 0, 0, 0, 0, 0)", "@w", workingCapital ?? DBNull.Value);
        TestSupport.Exec("insert into AuditBank09 (auditid, BankName, Branch, AccountNo) values (1, 'Union Bank', 'Camp', 'UB-7')");
        TestSupport.Exec("insert into AnnexureK (auditid, Colomn1) values (1, 1500)");

        // The "1.2.0" flag with year "5" selects the Audit704Old report and the Old tables.
        frmReportShow viewer = ShowForm<frmReportShow>(new frmShowFormAudit { AuditFormFlag = "1.2.0" }, "5");

        ReportDocument rpt = (ReportDocument)viewer.crystalReportViewer1.ReportSource;
        Assert.Equal("Audit704Old", rpt.Name);
        Assert.Equal("Shree Traders", Rows(rpt, "Audit704MasterOld").Rows[0]["Name"]);
        // Of the four part1_2a_1 flags, only part1_2a_1m is 1, and ImageM is checked to be shown.
        Assert.False(rpt.ReportDefinition.ReportObjects["ImageM"].ObjectFormat.EnableSuppress);
        Assert.Equal("Union Bank", rpt.Subreports["BankRptOld"].Database.Tables[0].Data.Rows[0]["BankName"]);
        Assert.Equal(1500m, Convert.ToDecimal(rpt.Subreports["AnnexureK_Old"].Database.Tables[0].Data.Rows[0]["Colomn1"]));
        // A working capital of 2 gives "Two Lac  Rupees ", matched exactly with its double space
        // and trailing space; NULL gives "NIL".
        Assert.Equal(inWords, Param(rpt, "txtinwords"));
    }

    [Fact]
    public void AnnexureFViewShowsTheOpenAuditsAnnexureF()
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        // The two Annexure F tables hold rows for different audits, 7 and 8, so each view is seen
        // to read only its own table.
        TestSupport.Exec("insert into AnnexureFnew13 (auditid, a1CurYrPer, a1PrvYrPer, a1Remark) values (7, 12.5, 10, 'higher margin')");
        TestSupport.Exec("insert into AnnexureFnew (auditid, a1CurYrPer) values (8, 4)");
        // These static ids choose the audit each view reads, 7 for the 2012-13 table and 8 for the
        // other.
        frmPart1New13.Audit13newid = 7;
        frmPart1New.Audit13newid = 8;

        // As the menu opens it: the view is built, then shown in the main window.
        mdi = new MDIMain();
        mdi.Show();
        frmReportViewer view = new frmReportViewer();
        // The report is built before the form gets its parent and is shown, which is the order the
        // menu uses.
        view.ShowAnnxureFNew13();
        view.MdiParent = mdi;
        view.Show();
        // rpt is static on frmReportViewer, so it is read from the class rather than from the
        // instance.
        DataRow row = Rows(frmReportViewer.rpt, "AnnexureFViewrptnew").Rows.Cast<DataRow>().Single();
        Assert.Equal("higher margin", row["a1Remark"]);
        Assert.Equal(12.5m, Convert.ToDecimal(row["a1CurYrPer"]));
        Assert.True(Get<CrystalReportViewer>(view, "crystalReportViewer1").Visible);

        // Calling the second method on the same view replaces the static report; both report
        // tables carry the same name.
        view.ShowAnnxureFNew();
        Assert.Equal(4m, Convert.ToDecimal(Rows(frmReportViewer.rpt, "AnnexureFViewrptnew").Rows.Cast<DataRow>().Single()["a1CurYrPer"]));
    }

    [Fact]
    public void RegularReturnAnnexurePrintCarriesTheReturnAndItsLines()
    {
        TestSupport.FreshDatabase();
        files = new ShippedFiles();
        // The customer row is matched by the return through CustomerCode 2 and YearID 10, and
        // supplies the name and TIN.
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, TINVAT) values (2, 10, 'Beta Stores', @tin)", "@tin", Tin);
        // The return's ID 5 ties it to its J1 and J2 lines and to its detail rows.
        TestSupport.Exec("insert into RegReturnAnn (ID, CustomerCode, YearID, AnnSales, AnnPurchase, ReturnType, FromDate, ToDate, sheetno) values (5, 2, 10, 'Yes', 'Yes', 'Original', @f, @t, '1')",
            "@f", new DateTime(2014, 4, 1), "@t", new DateTime(2014, 4, 30));
        TestSupport.Exec("insert into RegReturnJ1 (ID, tinvat, NetAmount, vatamount, GrossTotal) values (5, '27000000001V', 1000, 125, 1125)");
        TestSupport.Exec("insert into RegReturnJ2 (ID, tinvat, NetAmount, vatamount, GrossTotal) values (5, '27000000002V', 400, 20, 420)");
        TestSupport.Exec("insert into RegReturnJDetails (RegReturnAnnID, RegReturnJFlag, LocalNetAmount) values (5, 'J1', 50)");
        TestSupport.Exec("insert into RegReturnJDetails (RegReturnAnnID, RegReturnJFlag, LocalNetAmount) values (5, 'J2', 60)");
        // As the browse of the regular-return annexure leaves them.
        frmComputationBrowse.ID = frmBrowse.str_id = "5";

        mdi = new MDIMain();
        mdi.Show();
        // The form's Text names the report it shows.
        frmShowAnnexure form = new frmShowAnnexure { Text = "RegReturnAnn" };
        // showAnnexure runs on Shown, after the form is displayed and parented.
        form.Shown += (s, e) => form.showAnnexure();
        form.MdiParent = mdi;
        form.Show();
        // Shown is raised through the message queue, so DoEvents lets it run before rpt is read.
        Application.DoEvents();

        ReportDocument rpt = frmShowAnnexure.rpt;
        Assert.Equal("RegReturnAnn", rpt.Name);
        Assert.Equal(Tin, Param(rpt, "tin"));
        // The financial year parameter for the April 2014 return reads "2014-2015".
        Assert.Equal("2014-2015", Param(rpt, "fy"));
        Assert.Equal("Beta Stores", Rows(rpt, "RegReturnAnn").Rows[0]["Name"]);
        Assert.Equal("27000000001V", rpt.Subreports["RegReturnJ1"].Database.Tables[0].Data.Rows[0]["tinvat"]);
        Assert.Equal("27000000002V", rpt.Subreports["RegReturnJ2"].Database.Tables[0].Data.Rows[0]["tinvat"]);

        // This viewer's caption is "e-Filing", a different spelling from the Form 704 viewers.
        Click(Get<CrystalReportViewer>(form, "crystalReportViewer1"), "e-Filing");

        // The dealer folder is the name and code: "Beta Stores" and 2 give "Beta Stores-2".
        string dir = Path.Combine(Application.StartupPath, "efiling", "Beta Stores-2");
        files.Made(dir);
        // The file name joins the name, the from and to dates as ddMMyyyy (01042014 and 30042014)
        // and the annexure table.
        string j1 = Path.Combine(dir, "RegReturn704", "Beta Stores-01042014-30042014-RegReturnJ1.xls");
        Assert.True(File.Exists(j1), string.Join(" | ", TestSupport.Messages));
        using (FileStream s = File.OpenRead(j1))
        {
            IWorkbook book = WorkbookFactory.Create(s);
            Assert.Equal("27000000001V", Cell(book, 1, "C7"));
            Assert.Equal("1000", Cell(book, 1, "D7"));
            Assert.Equal("125", Cell(book, 1, "E7"));
            // With a single J1 line in row 7, the "Gross Total" label falls in the next row.
            Assert.Equal("Gross Total", Cell(book, 1, "C8"));
        }
        // A workbook is also written for J2.
        Assert.True(File.Exists(Path.Combine(dir, "RegReturn704", "Beta Stores-01042014-30042014-RegReturnJ2.xls")));
    }

    /// <summary>
    /// The report forms read Images\, Templates\ and write XSDSchema\ and efiling\ beside the
    /// program's start (Application.StartupPath). Under dotnet test that is the test host's
    /// folder, so the shipped files are copied there for the test and removed afterwards.
    /// </summary>
    sealed class ShippedFiles : IDisposable
    {
        /// <summary>
        /// The folders to delete on Dispose, in the order they were added.
        /// </summary>
        readonly List<string> made = new List<string>();

        /// <summary>
        /// Each folder is created only when missing, and only then recorded, so a folder that
        /// already existed is never deleted.
        /// </summary>
        public ShippedFiles()
        {
            foreach (string folder in new[] { "Images", "Templates", "XSDSchema", "efiling" })
            {
                string to = Path.Combine(Application.StartupPath, folder);
                if (Directory.Exists(to))
                    continue;
                Directory.CreateDirectory(to);
                made.Add(to);
                // The source is the test assembly's base directory, where the shipped folders are
                // copied on build.
                string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                // Only top-level files are copied, not subfolders. Copying cannot clash with an
                // existing file, because the target folder was created just now.
                if (Directory.Exists(shipped))
                    foreach (string file in Directory.GetFiles(shipped))
                        File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
        }

        /// <summary>A folder the test has the program write, removed afterwards.</summary>
        public void Made(string dir)
        {
            // Dealer folders under efiling are added here, since the efiling folder itself may
            // have existed before.
            made.Add(dir);
        }

        public void Dispose()
        {
            // The Exists check covers a folder already removed with its parent; for example, a
            // dealer folder inside an efiling folder created here is gone once efiling is deleted.
            foreach (string dir in made)
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
        }
    }
}
