/*
 * Drives the registers form through the running main window against its own test database and
 * checks the report it hands to the viewer. The constructor resets the database, switches to
 * en-GB, seeds the firm name and two districts, and shows the main window. Each test inserts
 * Customer and CMaster rows through Exec, which points frmSplash.dsn1 at Tv only while the
 * statement runs. Then Open, Choose and Show click through the menu, tree, year combo and Show
 * button. Headings, Parameter and Rows read the Crystal parameters and data table. Private
 * controls are reached through Get by reflection, and Dispose puts the culture back.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AuditNew;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TorveVex;
using Xunit;

/// <summary>
/// TorveVex registers: frmMain opened in the main window, a report chosen in its tree, filters
/// set, Show pressed; the report frmReports shows carries the headings and rows.
/// frmMain reads its own database, VatCompuTest.
/// </summary>
public class TorveVexTests : IDisposable
{
    /// <summary>
    /// Connection string that Exec swaps into frmSplash.dsn1, so test rows land in the registers
    /// form's database rather than the audit one.
    /// </summary>
    const string Tv = "data source=.;database=VatCompuTest";
    /// <summary>
    /// Field initializers run before the constructor body, so this captures the culture in force
    /// before en-GB is set, and Dispose restores it.
    /// </summary>
    readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
    readonly MDIMain mdi;

    public TorveVexTests()
    {
        TestSupport.FreshDatabase();
        // The gap registers read and write their dd/MM/yyyy dates in the current culture: day first, "/".
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        // CName is what the report's H1 parameter shows in the dealer list test.
        Exec("insert into Settings (CName, City) values ('Renbevan Tax Consultants', 'Pune')");
        // Both districts are seeded so the city combo has a "Pune" entry to pick; Mumbai gives the
        // dealer list test a dealer to leave out.
        Exec("insert into District (District) values ('Pune')");
        Exec("insert into District (District) values ('Mumbai')");
        // The main window is shown before any test, because Open reaches forms only through its
        // menu.
        mdi = new MDIMain();
        mdi.Show();
    }

    public void Dispose()
    {
        mdi.Dispose();
        // Restored after the window is disposed, so the next test starts from the captured
        // culture.
        Thread.CurrentThread.CurrentCulture = culture;
    }

    /// <summary>A statement on frmMain's database.</summary>
    static void Exec(string sql, params object[] nameValues)
    {
        // Saved so the finally block can put the audit connection back even when the statement
        // throws.
        string audit = frmSplash.dsn1;
        frmSplash.dsn1 = Tv;
        try
        {
            // nameValues alternate parameter name and value, as in "@c", code.
            TestSupport.Exec(sql, nameValues);
        }
        finally
        {
            frmSplash.dsn1 = audit;
        }
    }

    static void Dealer(int code, int year, string name, string district, string tinvat)
    {
        // TINCST is always '' and MobileNo always '98'; these are the "" and "98" the dealer list
        // expects in columns 4 and 5.
        Exec("insert into Customer (CustomerCode, YearID, Name, District, TINVAT, TINCST, MobileNo, Address, Address1) values (@c, @y, @n, @d, @t, '', '98', 'Main Road', '')",
            "@c", code, "@y", year, "@n", name, "@d", district, "@t", tinvat);
    }

    static void Return(int code, int year, string filling, string from, string to, double sales, int consider, string efilingNo)
    {
        // ChallanType '231' is the FormType the turnover report shows, FillingDateVAT repeats the
        // period end (the D.O.P. column), and ReturnType 'Original' fills R.Type.
        Exec("insert into CMaster (CustomerCode, YearID, FillingType, FromDate, ToDate, RevisionNo, GTOBooks, GrossPurchase, Consider, ChallanType, EFilingNo, EFilingNoWC, TaxableVAT, VATWithReturn, VATPaidEarlier, FillingDateVAT, ReturnType) " +
             "values (@c, @y, @f, @from, @to, 0, @s, 0, @k, '231', @e, '', 100, 100, 0, @to, 'Original')",
            "@c", code, "@y", year, "@f", filling, "@from", DateTime.ParseExact(from, "dd/MM/yyyy", CultureInfo.InvariantCulture),
            "@to", DateTime.ParseExact(to, "dd/MM/yyyy", CultureInfo.InvariantCulture), "@s", sales, "@k", consider, "@e", efilingNo);
    }

    static T Get<T>(object o, string name)
    {
        // Finds public or private instance fields by name; a wrong name makes GetField return
        // null, so GetValue throws, and a wrong T fails the cast.
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>Reports > Registers clicked in the main window.</summary>
    frmMain Open()
    {
        TestSupport.Entry(mdi, "Reports", "Registers").PerformClick();
        // Lets the menu click's form creation run before the MDI children are searched.
        Application.DoEvents();
        // Last picks the newest frmMain, so a test that opens the form twice gets the second one.
        return mdi.MdiChildren.OfType<frmMain>().Last();
    }

    static void Choose(frmMain f, string report, string year)
    {
        // Searches only the second tree level; Single throws when no node or more than one node
        // has that text.
        f.TreeView1.SelectedNode = f.TreeView1.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Text == report);
        // A null year leaves the combo untouched; the tests use this for reports over every year.
        if (year != null)
        {
            ComboBox cmbyear = Get<ComboBox>(f, "cmbyear");
            // FindStringExact gives -1 for an unknown year, which clears the selection.
            cmbyear.SelectedIndex = cmbyear.FindStringExact(year);
        }
    }

    frmReports Show(frmMain f)
    {
        Get<Button>(f, "btnShow").PerformClick();
        Application.DoEvents();
        // Any message raised while building the report fails the test here, before the viewer is
        // read.
        Assert.Empty(TestSupport.Messages);
        return mdi.MdiChildren.OfType<frmReports>().Last();
    }

    static string[] Headings(frmReports r)
    {
        // Fourteen col parameters are read, and unused columns come back as "".
        return Enumerable.Range(1, 14).Select(i => Parameter(r, "col" + i)).ToArray();
    }

    static string Parameter(frmReports r, string name)
    {
        // Takes the last parameter of that name and its first current value; a null value converts
        // to "".
        return Convert.ToString(r.crystalReportViewer1.ParameterFieldInfo.Last(p => p.Name == name).CurrentValues[0].Value);
    }

    static ReportDocument Report(frmReports r)
    {
        return (ReportDocument)r.crystalReportViewer1.ReportSource;
    }

    static string[][] Rows(frmReports r, int columns)
    {
        DataTable t = Report(r).Database.Tables[0].Data;
        // Cells are read by the ColumnN names; a DBNull cell converts to "", which is how empty
        // columns compare.
        return t.Rows.Cast<DataRow>().Select(row => Enumerable.Range(1, columns).Select(i => Convert.ToString(row["Column" + i])).ToArray()).ToArray();
    }

    [Fact]
    public void DealerListShowsTheDistrictsDealersOfTheYear()
    {
        // Dealer 3 exists in years 9 and 10 but must appear once; Bharat, in Mumbai, must not
        // appear; rows come out sorted by name, not by insert order.
        Dealer(1, 9, "Chetan Agencies", "Pune", "27110000003V");
        Dealer(2, 9, "Bharat Stores", "Mumbai", "27110000002V");
        Dealer(3, 9, "Anand Traders", "Pune", "27110000001V");
        Dealer(3, 10, "Anand Traders", "Pune", "27110000001V");
        frmMain f = Open();
        Choose(f, "List of All Dealers", "2013-2014");
        ComboBox city = Get<ComboBox>(f, "cmbcity");
        city.SelectedIndex = city.FindStringExact("Pune");

        frmReports r = Show(f);

        Assert.Equal(new[] { "Name of Dealer", "District", "Tinvat", "Tincst", "MobileNo", "", "", "", "", "", "", "", "", "" }, Headings(r));
        Assert.Equal("List of All Dealers for 2013-2014", Parameter(r, "ReportTitle"));
        Assert.Equal("Renbevan Tax Consultants", Parameter(r, "H1"));
        Assert.Equal(new[] {
            new[] { "Anand Traders", "Pune", "27110000001V", "", "98" },
            new[] { "Chetan Agencies", "Pune", "27110000003V", "", "98" } }, Rows(r, 5));
    }

    [Fact]
    public void TurnoverAboveOneCroreSumsTheConsideredPeriodicReturns()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Dealer(2, 9, "Bharat Stores", "Pune", "27110000002V");
        // Dealer 1: 6,000,000 + 5,000,000 = 11,000,000 from considered quarterly returns; the
        // 50,000,000 annual return is not added, as the expected total shows.
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 6000000, 1, "E1");
        Return(1, 9, "Quarterly", "01/07/2013", "30/09/2013", 5000000, 1, "E2");
        Return(1, 9, "Annual", "01/04/2013", "31/03/2014", 50000000, 1, "E3");
        // Dealer 2's 20,000,000 has consider 0, leaving only 4,000,000, below one crore
        // (10,000,000), so dealer 2 is absent.
        Return(2, 9, "Quarterly", "01/04/2013", "30/06/2013", 4000000, 1, "E4");
        Return(2, 9, "Quarterly", "01/07/2013", "30/09/2013", 20000000, 0, "E5");
        frmMain f = Open();
        Choose(f, "Dealers having turnover above Rs.1 Crore", "2013-2014");

        frmReports r = Show(f);

        Assert.Equal(new[] { "Year", "Name of Dealer", "Tinno", "FormType", "FillingType", "GTOSales", "GTOPurchase", "" }, Headings(r).Take(8));
        string[][] rows = Rows(r, 7);
        Assert.Single(rows);
        Assert.Equal(new[] { "2013-2014", "Anand Traders", "27110000001V", "231", "Quarterly" }, rows[0].Take(5));
        Assert.Equal(11000000, Convert.ToDouble(rows[0][5]));
    }

    [Fact]
    public void ReturnFiledRegisterListsTheYearsReturns()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E100");
        Return(1, 9, "Quarterly", "01/07/2013", "30/09/2013", 100, 1, "E200");
        // The year 10 return falls outside 2013-2014 and must not be listed.
        Return(1, 10, "Quarterly", "01/04/2014", "30/06/2014", 100, 1, "E300");
        frmMain f = Open();
        Choose(f, "List of Return Filed", "2013-2014");

        frmReports r = Show(f);

        Assert.Equal(new[] { "Name of Dealer", "Type", "Period of Return", "TaxPayable", "Tax Paid", "", "D.O.P.", "R.Type", "FilingNo" }, Headings(r).Take(9));
        string[][] rows = Rows(r, 9);
        // Periods appear as dd/MM/yy pairs, and Quarterly is shortened to "Qly".
        Assert.Equal(new[] { "01/04/13-30/06/13", "01/07/13-30/09/13" }, rows.Select(x => x[2]));
        Assert.Equal(new[] { "Anand Traders", "Qly" }, rows[0].Take(2));
        Assert.Equal(new[] { "30/06/13", "Original", "E100" }, rows[0].Skip(6));
    }

    [Fact]
    public void ReturnFiledRegisterTakesTheDateRangeOrEveryYear()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Dealer(2, 10, "Bharat Stores", "Pune", "27110000002V");
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E100");
        Return(1, 9, "Quarterly", "01/07/2013", "30/09/2013", 100, 1, "E200");
        Return(2, 10, "Quarterly", "01/04/2014", "30/06/2014", 100, 1, "E300");
        frmMain f = Open();
        Choose(f, "List of Return Filed", "2013-2014");
        // Setting From and To dates narrows the year's two returns to the July-September one,
        // E200.
        Get<MaskedTextBox>(f, "txtFromDt").Text = "01/07/2013";
        Get<MaskedTextBox>(f, "txtToDate").Text = "30/09/2013";
        Assert.Equal(new[] { "E200" }, Rows(Show(f), 9).Select(x => x[8]));

        // A second form with no year chosen lists returns from both years.
        frmMain all = Open();
        Choose(all, "List of Return Filed", null);
        frmReports r = Show(all);

        Assert.Equal(new[] { "E100", "E200", "E300" }, Rows(r, 9).Select(x => x[8]).OrderBy(x => x));
        // Only one col1 parameter must reach the viewer.
        Assert.Single(r.crystalReportViewer1.ParameterFieldInfo, p => p.Name == "col1");
    }

    [Fact]
    public void ReturnDueRegisterListsMissingAndNilPeriods()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E1");
        // An empty EFilingNo keeps the October-December period listed, marked NIL; the
        // July-September and January-March quarters have no return and show an empty ack.
        Return(1, 9, "Quarterly", "01/10/2013", "31/12/2013", 100, 1, "");
        frmMain f = Open();
        Choose(f, "Return Due Register", "2013-2014");

        frmReports r = Show(f);

        Assert.Equal(new[] { "Name of Dealer", "Period of Unfilled Returns", "Type of Filling", "'E' Ack No.", "" }, Headings(r).Take(5));
        Assert.Equal(new[] {
            new[] { "Anand Traders", "01/07/2013-30/09/2013", "Qly", "" },
            new[] { "Anand Traders", "01/10/2013-31/12/2013", "Qly", "NIL" },
            new[] { "Anand Traders", "01/01/2014-31/03/2014", "Qly", "" } }, Rows(r, 4));
    }

    [Fact]
    public void ReturnDueRegisterListsTheMonthsBeforeTheFirstReturn()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        // The only return is March 2014, so April 2013 through February 2014 come out as a single
        // row ending 28/02/2014.
        Return(1, 9, "Monthly", "01/03/2014", "31/03/2014", 100, 1, "E1");
        frmMain f = Open();
        Choose(f, "Return Due Register", "2013-2014");

        Assert.Equal(new[] { new[] { "Anand Traders", "01/04/2013-28/02/2014", "Mly", "" } }, Rows(Show(f), 4));
    }

    [Fact]
    public void ReturnUnfiledListsTheRestOfTheYearNotTheLastFiledReturn()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E1");
        // The last filed quarter ends 30/09/2013, so one row covers 01/10/2013-31/03/2014.
        Return(1, 9, "Quarterly", "01/07/2013", "30/09/2013", 100, 1, "E2");
        frmMain f = Open();
        Choose(f, "List of Return Unfiled", "2013-2014");

        frmReports r = Show(f);

        Assert.Equal(new[] { "Name of Dealer", "Period of Unfilled Returns", "FillingType", "" }, Headings(r).Take(4));
        Assert.Equal(new[] { new[] { "Anand Traders", "01/10/2013-31/03/2014", "Qly" } }, Rows(r, 3));
    }

    [Fact]
    public void RefundClaimedListsEachRefundOnce()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        // Dealer 1 has Customer rows in two years yet must appear once with its 2500.
        Dealer(1, 10, "Anand Traders", "Pune", "27110000001V");
        Dealer(2, 9, "Bharat Stores", "Pune", "27110000002V");
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E1");
        Return(2, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E2");
        Exec("update CMaster set SetoffRefund = case CustomerCode when 1 then 2500 else 1000 end");
        frmMain f = Open();
        Choose(f, "List of Refund Claimed", null);

        string[][] rows = Rows(Show(f), 5);

        Assert.Equal(new[] { "Anand Traders", "Bharat Stores" }, rows.Select(x => x[0]));
        Assert.Equal(new[] { 2500.0, 1000.0 }, rows.Select(x => Convert.ToDouble(x[4])));
    }

    [Fact]
    public void CFormInformationListsReceivedOrUnreceivedForms()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Dealer(2, 9, "Bharat Stores", "Pune", "27110000002V");
        Exec("insert into cformapplication (CustomerCode, YearID, formtype, Receiptdate, TotalValueofTrans) values (1, 9, 'C-FORM', @d, 1000), (1, 9, 'F-FORM', null, 500), (2, 9, 'C-FORM', null, 700)",
            "@d", new DateTime(2013, 6, 1));
        frmMain f = Open();
        Choose(f, "List of C form information", "2013-2014");
        // Index 0 lists forms with a receipt date. The data fits column 3 counting C-FORMs and
        // column 4 F-FORMs, so dealer 1's received C-FORM gives 1 and 0.
        Get<ComboBox>(f, "Receiptdate").SelectedIndex = 0;
        Assert.Equal(new[] { new[] { "Anand Traders", "1000", "1", "0" } }, Rows(Show(f), 4));

        // No selection lists forms without a receipt date: dealer 1's F-FORM of 500 and dealer 2's
        // C-FORM of 700.
        Get<ComboBox>(f, "Receiptdate").SelectedIndex = -1;
        Assert.Equal(new[] { new[] { "Anand Traders", "500", "0", "1" }, new[] { "Bharat Stores", "700", "1", "0" } }, Rows(Show(f), 4));
    }

    [Fact]
    public void CFormInformationListsEachFormInItsOwnYear()
    {
        // The year 8 EI-FORM must not appear in year 9's list; with no year, only the unreceived
        // F-FORM comes through.
        Dealer(1, 8, "Anand Traders", "Pune", "27110000001V");
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Exec("insert into cformapplication (CustomerCode, YearID, formtype, Receiptdate, TotalValueofTrans) values (1, 8, 'EI-FORM', @e, 300), (1, 9, 'C-FORM', @d, 1000), (1, 9, 'F-FORM', null, 500)",
            "@e", new DateTime(2012, 6, 1), "@d", new DateTime(2013, 6, 1));
        frmMain f = Open();
        Choose(f, "List of C form information", "2013-2014");
        Get<ComboBox>(f, "Receiptdate").SelectedIndex = 0;
        Assert.Equal(new[] { new[] { "Anand Traders", "1000", "1", "0", "0", "0" } }, Rows(Show(f), 6));

        frmMain all = Open();
        Choose(all, "List of C form information", null);
        Assert.Equal(new[] { new[] { "Anand Traders", "500", "0", "1", "0", "0" } }, Rows(Show(all), 6));
    }

    [Fact]
    public void PrintSettingsAreSavedReloadedAndAppliedToTheReport()
    {
        // The schema's row holds the reset layout: margins 1.28, no paper size or orientation.
        frmMain f = Open();
        // Before any save, the margins read 1.28 and no paper size is selected.
        Assert.Equal(1.28M, f.TopMarginNumericUpDown.Value);
        Assert.Equal(-1, Get<ComboBox>(f, "cmbPaperSize").SelectedIndex);
        Get<ComboBox>(f, "cmbPaperSize").SelectedIndex = 1;
        Get<RadioButton>(f, "rdbLandscape").Checked = true;
        f.TopMarginNumericUpDown.Value = 2;
        f.LeftMarginNumericUpDown.Value = 3;
        Get<TextBox>(f, "txtnoofcoppies").Text = "2";
        Get<Button>(f, "cmdSet").PerformClick();
        // Cleared so the empty-messages check in Show passes later in this test.
        Assert.Equal(new[] { "Settings are updated successfully." }, TestSupport.Messages);
        TestSupport.Messages.Clear();

        frmMain again = Open();
        // Paper size index 1 reloads as "A3".
        Assert.Equal("A3", Get<ComboBox>(again, "cmbPaperSize").Text);
        Assert.True(Get<RadioButton>(again, "rdbLandscape").Checked);
        Assert.Equal(2, again.TopMarginNumericUpDown.Value);
        Assert.Equal(3, again.LeftMarginNumericUpDown.Value);
        Assert.Equal("2", Get<TextBox>(again, "txtnoofcoppies").Text);

        Choose(again, "List of All STO", null);
        PrintOptions print = Report(Show(again)).PrintOptions;
        Assert.Equal(PaperSize.PaperA3, print.PaperSize);
        Assert.Equal(PaperOrientation.Landscape, print.PaperOrientation);
        // Top 2 and left 3 arrive as 1440 and 2160, 720 per unit; bottom, never set here, is
        // expected at 720.
        Assert.Equal(1440, print.PageMargins.topMargin);
        Assert.Equal(2160, print.PageMargins.leftMargin);
        Assert.Equal(720, print.PageMargins.bottomMargin);
    }

    [Fact]
    public void ReturnDueAndUnfiledRegistersCloseTheirConnection()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E1");
        frmMain f = Open();
        foreach (string report in new[] { "Return Due Register", "List of Return Unfiled" })
        {
            Choose(f, report, "2013-2014");
            Assert.NotEmpty(Rows(Show(f), 3));
            // The same form is reused for both reports, so its connection must be closed after
            // each Show.
            Assert.Equal(ConnectionState.Closed, Get<IDbConnection>(f, "Conn").State);
        }
    }

    [Fact]
    public void RefundListsWithoutForm501KeepToTheChosenDealerType()
    {
        Dealer(1, 9, "Anand Traders", "Pune", "27110000001V");
        Dealer(2, 9, "Bharat Builders", "Pune", "27110000002V");
        // Dealer 1 is a reseller and dealer 2 a works contractor; both have refunds and no form
        // 501.
        Exec("update Customer set Reseller = case CustomerCode when 1 then 1 else 0 end, WorksContactor = case CustomerCode when 2 then 1 else 0 end");
        Return(1, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E1");
        Return(2, 9, "Quarterly", "01/04/2013", "30/06/2013", 100, 1, "E2");
        Exec("update CMaster set SetoffRefund = 1000, SetoffRefundWC = 0, form501 = 0");
        frmMain f = Open();
        foreach (string report in new[] { "List of 501 not prepared", "Refund Claimed in Return" })
        {
            Choose(f, report, "2013-2014");
            ComboBox dealerType = Get<ComboBox>(f, "cmbDealer");
            dealerType.SelectedIndex = dealerType.FindStringExact("Regular");

            // With "Regular" chosen, only the reseller dealer is listed in both reports.
            Assert.Equal(new[] { "Anand Traders" }, Rows(Show(f), 8).Select(x => x[0]));
        }
    }

    [Fact]
    public void WorksContractorDealerTypeFixesFormType233()
    {
        frmMain f = Open();
        Choose(f, "List of 501 not prepared", "2013-2014");
        ComboBox dealerType = Get<ComboBox>(f, "cmbDealer");
        ComboBox formType = Get<ComboBox>(f, "cmbFormType");
        dealerType.SelectedIndex = dealerType.FindStringExact("Works contractor/ Leasing Dealer");
        // Choosing works contractor forces form type 233 and disables the combo; choosing Regular
        // sets it back to 231.
        Assert.Equal("233", formType.SelectedItem);
        Assert.False(formType.Enabled);
        dealerType.SelectedIndex = dealerType.FindStringExact("Regular");
        Assert.Equal("231", formType.SelectedItem);
    }
}
