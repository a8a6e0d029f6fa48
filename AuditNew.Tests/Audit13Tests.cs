using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AuditNew;
using Xunit;

/// <summary>
/// The 2012-13 audit: Part 1 (Add through the dealer/year selection, Save generating the audit,
/// Display, Delete), Part 2 and its grids, the activity codes, and the copy of a 2010-12 audit
/// into the 2012-13 tables, driven as MDIMain's toolbar and the forms' buttons drive them.
/// </summary>
public class Audit13Tests : IDisposable
{
    MDIMain mdi;
    Timer dialogTimer;

    public void Dispose()
    {
        if (dialogTimer != null)
            dialogTimer.Dispose();
        if (mdi != null)
            mdi.Dispose();
        Program.MDI = null;
        MDIMain.flgpart1new13 = "";
    }

    /// <summary>
    /// One row of a master table as the other programs of the suite write it: every amount and
    /// flag the row does not name is 0 / false.
    /// </summary>
    static void Row(string table, params object[] nameValues)
    {
        Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (DataColumn c in TestSupport.Query("select * from " + table + " where 1=2").Columns)
        {
            if (c.DataType == typeof(decimal) || c.DataType == typeof(double))
                values[c.ColumnName] = 0;
            else if (c.DataType == typeof(bool))
                values[c.ColumnName] = false;
        }
        for (int i = 0; i < nameValues.Length; i += 2)
            values[(string)nameValues[i]] = nameValues[i + 1];
        List<object> args = new List<object>();
        foreach (var kv in values)
        {
            args.Add("@" + kv.Key);
            args.Add(kv.Value);
        }
        TestSupport.Exec("insert into " + table + " (" + string.Join(",", values.Keys) + ") values (" + string.Join(",", values.Keys.Select(k => "@" + k)) + ")", args.ToArray());
    }

    /// <summary>
    /// Dealer 101 for 2012-2013 (YearID 8) with its CA, the annual combined return (books), the
    /// annual combined return as filed, the quarterly returns, and a bank account.
    /// </summary>
    static void Dealer(string challanType = "231", string tinCst = "")
    {
        TestSupport.FreshDatabase();
        TestSupport.Exec("insert into user_details (clientstatus, blockdate) values ('Active', '2012-01-01')");
        new Utility.ModifyRegistry.ModifyRegistry().Write("VERSIONDATE", "01-Jun-2013");
        AutoProp.Load();
        Row("CA", "CAID", 1, "CAName", "R. Mehta", "CAFirmName", "Mehta & Co", "MemberShipNo", "112233", "Email", "mehta@example.com");
        Row("Constitution", "ConstitutionID", 1, "Constitution", "Proprietary");
        Row("Customer", "CustomerCode", 101, "YearID", 8, "Name", "SHREE TRADERS", "Audit", true, "isBranch", false,
            "TINVAT", "27111111111V", "TINCST", tinCst, "ChallanType", challanType, "CAID", 1, "ConstitutionID", 1,
            "Address", "12 Market Road", "Juridiction", "09-Pune", "PanNo", "AAAPA1234A", "Email", "shree@example.com");
        Row("CMaster", "CMasterID", 1, "CustomerCode", 101, "YearID", 8, "FillingType", "AnnualCombined", "ChallanType", challanType,
            "FromDate", new DateTime(2012, 4, 1), "ToDate", new DateTime(2013, 3, 31), "Dirty", false,
            "GTOBooks", 500000, "MedicineMargin", 2500);
        Row("CMaster", "CMasterID", 2, "CustomerCode", 101, "YearID", 8, "FillingType", "AnnualCombinedReturn", "ChallanType", challanType,
            "FromDate", new DateTime(2012, 4, 1), "ToDate", new DateTime(2013, 3, 31), "Dirty", false,
            "GTOBooks", 480000, "MedicineMargin", 2500);
        // The quarterly returns filed in the year, each with its VAT payment made on the due
        // date, except the last quarter's, paid 30 days late.
        for (int q = 0; q < 4; q++)
        {
            DateTime to = new DateTime(2012, 7, 1).AddMonths(3 * q).AddDays(-1);
            Row("CMaster", "CMasterID", 3 + q, "CustomerCode", 101, "YearID", 8, "FillingType", "Quarterly", "ChallanType", challanType,
                "FromDate", new DateTime(2012, 4, 1).AddMonths(3 * q), "ToDate", to, "DueDate", to.AddDays(21),
                "ActualFillingDateVAT", to.AddDays(20), "ReturnType", "Original", "Dirty", false);
            Row("Payment", "CMasterID", 3 + q, "PaymentType", "VAT", "Amount", 10000, "PaymentDate", to.AddDays(q == 3 ? 51 : 21));
        }
        Row("Bank", "CustomerCode", 101, "YearID", 8, "BankName", "State Bank", "Branch", "Fort", "AccountNo", "0011");
    }

    frmPart1New13 OpenPart1()
    {
        if (mdi == null)
        {
            mdi = new MDIMain();
            Program.MDI = mdi;
            mdi.Show();
        }
        frmPart1New13 f = new frmPart1New13();
        f.MdiParent = mdi;
        f.Show();
        return f;
    }

    /// <summary>Runs drive on the dialog of type T once it is shown (it is modal, so the call that opens it waits).</summary>
    void WhenShown<T>(Action<T> drive) where T : Form
    {
        dialogTimer = new Timer { Interval = 50 };
        dialogTimer.Tick += (s, e) =>
        {
            T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
            if (dlg == null)
                return;
            dialogTimer.Stop();
            drive(dlg);
            // A dialog the drive left open would hold the test for ever.
            if (!dlg.IsDisposed && dlg.Visible)
                dlg.Close();
        };
        dialogTimer.Start();
    }

    /// <summary>The user picks 2012-2013, enters the dealer box, chooses the dealer, leaves "From software" on and presses OK.</summary>
    static void Select(frmSelectAudit13 dlg, string customerCode)
    {
        dlg.YearID.Selected_values = "8";
        dlg.ActiveControl = dlg.CustomerCode;
        dlg.CustomerCode.Selected_values = customerCode;
        dlg.btnOK.PerformClick();
    }

    /// <summary>Toolbar Add, the selection, the returns verified (2(a)(5), which the masters do not give), then Save.</summary>
    frmPart1New13 AddAudit(frmPart1New13 f = null, string customerCode = "101")
    {
        f = f ?? OpenPart1();
        WhenShown<frmSelectAudit13>(dlg => Select(dlg, customerCode));
        f.AddRecord();
        f.part1_2a_5_ai.Text = "All";
        f.part1_2a_5_aii.Text = "Not Filled";
        f.part1_2a_5_b.Text = "Not Applicable";
        f.SaveRecord();
        return f;
    }

    /// <summary>An entry of one of the main window's menus.</summary>
    ToolStripItem Entry(string menu, string text)
    {
        return TestSupport.Entry(mdi, menu, text);
    }

    /// <summary>A button of MDIMain's toolbar pressed: it must be enabled, as for the user.</summary>
    void Tool(string text) => TestSupport.Tool(mdi, text);

    static long AuditId()
    {
        return Convert.ToInt64(TestSupport.Query("select max(auditid) from Audit13new").Rows[0][0]);
    }

    static DataTable Rows(string table, long id)
    {
        return TestSupport.Query("select * from " + table + " where auditid=" + id);
    }

    static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    static void Click(object o, string handler)
    {
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
    }

    /// <summary>RaiseError's box (an unexpected failure) starts with "Description:".</summary>
    static void NoErrorShown()
    {
        Assert.DoesNotContain(TestSupport.Messages, m => m.StartsWith("Description:") || m.Contains("Error"));
    }

    [Fact]
    public void AddFromSoftwareSavesPart1AndGeneratesTheAuditFromTheReturns()
    {
        Dealer();
        frmPart1New13 f = AddAudit();

        NoErrorShown();
        Assert.Equal("Record saved successfully.", TestSupport.Messages.Last());
        DataTable audit = TestSupport.Query("select * from Audit13new");
        Assert.Single(audit.Rows);
        long id = AuditId();
        Assert.Equal(id, frmPart1New13.Audit13newid);
        Assert.Equal("SHREE TRADERS", audit.Rows[0]["Name"]);
        Assert.Equal("27111111111V", audit.Rows[0]["tinvat"]);
        Assert.Equal("231", audit.Rows[0]["ChallanType"]);
        DataTable part1 = Rows("part1new13", id);
        Assert.Single(part1.Rows);
        // Table 2 (i): turnover of the books plus the medicine margin, audited and as returned.
        Assert.Equal(502500m, Convert.ToDecimal(part1.Rows[0]["part1_tb2_i_a"]));
        Assert.Equal(482500m, Convert.ToDecimal(part1.Rows[0]["part1_tb2_i_r"]));
        Assert.Equal("112233", part1.Rows[0]["part1_memberno"]);
        Assert.Equal("Display", MDIMain.flgpart1new13);

        // The rest of the audit is generated with it: Part 2 from the dealer's master, its bank
        // account, the schedule of the challan type, and Annexure A from the quarterly payments,
        // with interest at 15% a year on the payment made 30 days late (30 x 10000 x 0.15 / 365).
        DataTable part2 = Rows("part2new13", id);
        Assert.Equal("AAAPA1234A", part2.Rows[0]["panno"]);
        Assert.Equal("shree@example.com", part2.Rows[0]["auditee_email"]);
        Assert.Equal("State Bank", Rows("AuditBank13new", id).Rows[0]["BankName"]);
        Assert.Single(Rows("scheduleInew13", id).Rows);
        // The menu opens the schedule of the challan type; without a CST TIN no Schedule VI.
        Assert.True(Entry("Audit 2012-13", "Schedule I").Enabled);
        Assert.False(Entry("Audit 2012-13", "Schedule VI").Enabled);
        DataTable annA = TestSupport.Query("select * from AnnexurePaymentnew13 where auditid=" + id + " order by FromDate");
        Assert.Equal(4, annA.Rows.Count);
        Assert.All(annA.Rows.Cast<DataRow>(), r => Assert.Equal(10000m, Convert.ToDecimal(r["TaxPaidAmount"])));
        Assert.Equal(new[] { 0m, 0m, 0m, 123m }, annA.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["InterestAmount"])));
        Assert.Single(Rows("AnnexureSubmnew13", id).Rows);
    }

    [Fact]
    public void CstDealersSaveOpensScheduleVIFromTheMenuWithTheCstFigures()
    {
        Dealer(tinCst: "27111111111C");
        // The CST returns: 100000 sold under section 8(1), 20000 sent to branches, 5000 returned.
        TestSupport.Exec("update CMaster set SalesUS81=100000, SalesOMSBranch=20000, CSTGR=5000 where CMasterID in (1, 2)");
        AddAudit();

        Assert.True(Entry("Audit 2012-13", "Schedule I").Enabled);
        ToolStripItem sch6 = Entry("Audit 2012-13", "Schedule VI");
        Assert.True(sch6.Enabled);
        sch6.PerformClick();
        frmSch6New13 f = mdi.MdiChildren.OfType<frmSch6New13>().Single();
        Assert.Equal(500000m, Convert.ToDecimal(f.sch6_1a_a.Text));
        Assert.Equal(375000m, Convert.ToDecimal(f.sch6_1b_a.Text));
        Assert.Equal(5000m, Convert.ToDecimal(f.sch6_1d_a.Text));
        // The Reports menu has no entry for the J1 viewer, which loads no report.
        Assert.Null(Entry("Reports", "Sales Annexure J1 report"));
    }

    [Fact]
    public void CstTurnoverIsWorkedOutFromEachSideOwnReturn()
    {
        Dealer(tinCst: "27111111111C");
        // Books: 500000 turnover, 100000 under section 8(1); as filed: 480000 and 90000.
        TestSupport.Exec("update CMaster set SalesUS81=100000 where CMasterID=1");
        TestSupport.Exec("update CMaster set SalesUS81=90000 where CMasterID=2");
        AddAudit();

        DataRow part1 = Rows("part1new13", AuditId()).Rows[0];
        Assert.Equal(90000m, Convert.ToDecimal(part1["part1_tb3_iii_r"]));
        Assert.Equal(100000m, Convert.ToDecimal(part1["part1_tb3_iii_a"]));
    }

    [Fact]
    public void DiscountReturnsOfAScheduleIVDealerAreLeftOutOfItsTaxableSales()
    {
        Dealer(challanType: "224");
        // Each side: 10000 sold at 12.5% and a 500 discount, whose rate column holds the marker.
        foreach (int m in new[] { 1, 2 })
        {
            Row("CDetail", "CMasterID", m, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetSalesAmount", 10000, "VatTaxAmount", 1250);
            Row("CDetail", "CMasterID", m, "EntryType", "SALESTAXABLE", "SubEntryType", "RETURN", "VATPErcentage", "Discount", "NetSalesAmount", 500);
        }
        frmPart1New13 f = OpenPart1();
        WhenShown<frmSelectAudit13>(dlg => Select(dlg, "101"));
        f.AddRecord();

        NoErrorShown();
        Assert.Equal(new[] { "10000", "10000", "1250", "1250" }, new[] { f.part1_tb2_iii_r, f.part1_tb2_iii_a, f.part1_tb2_iv_r, f.part1_tb2_iv_a }.Select(t => t.Text));
    }

    /// <summary>
    /// A Schedule III dealer whose first-half return holds a retailer's composition sale at
    /// 12.5%, the rate stored as text, and its return: the audit is saved with no error shown.
    /// </summary>
    [Fact]
    public void ScheduleIIIRetailerSalesAtTwelveAndAHalfPercentAreSavedWithoutAnError()
    {
        Dealer(challanType: "233");
        TestSupport.Exec("update CMaster set RetailerTaxPercentage = 0");
        TestSupport.Exec("update CMaster set Half = 1, Consider = 1 where CMasterID = 3");
        Row("CDetail", "CMasterID", 3, "EntryType", "SALESCOMPOSITION", "SubEntryType", "BASIC", "CompType", "Retailer", "VATPErcentage", "12.5", "NetSalesAmount", 5000);
        Row("CDetail", "CMasterID", 3, "EntryType", "SALESCOMPOSITION", "SubEntryType", "RETURN", "CompType", "Retailer", "VATPErcentage", "12.5", "NetSalesAmount", 1000);
        AddAudit();

        NoErrorShown();
        Assert.Single(Rows("part1new13", AuditId()).Rows);
    }

    /// <summary>
    /// An exempted 25% sale of a Schedule IV dealer with a PercentageEOD share, in the books and
    /// in the return as filed: 25% has no exempted line, so each side's whole sale and tax stay on
    /// the 25% line of the other sales.
    /// </summary>
    [Fact]
    public void ExemptedSalesAtTwentyFivePercentStayWholeOnTheirRateLine()
    {
        Dealer(challanType: "234");
        TestSupport.Exec("update Customer set EODType = 'Exemption'");
        TestSupport.Exec("update CMaster set PercentageEOD = 25");
        Row("CustomerEC", "CustomerCode", 101, "EleigibilityCertificateNo", "EC-77", "TotalCeilingOrg", 500000);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "25", "NetSalesAmount", 10000, "VatTaxAmount", 2500, "Exempted", true);
        Row("CDetail", "CMasterID", 2, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "25", "NetSalesAmount", 8000, "VatTaxAmount", 2000, "Exempted", true);
        AddAudit();

        DataRow r = TestSupport.Query("select * from AuditDetails13new where auditid=" + AuditId() + " and Section='OTHER' and rate=25").Rows.Cast<DataRow>().Single();
        Assert.Equal(new[] { 8000m, 2000m, 10000m, 2500m }, new[] { "taxable", "tax", "taxable1", "tax1" }.Select(c => Convert.ToDecimal(r[c])));
    }

    [Fact]
    public void ADealerWithoutACstTinSavedAfterACstDealerGetsNoScheduleVIFigures()
    {
        Dealer(tinCst: "27111111111C");
        frmPart1New13 f = AddAudit();
        // The same returns again, as dealer 102 without a CST TIN, added in the same window.
        TestSupport.Exec("update Customer set CustomerCode = 102, TINCST = ''");
        TestSupport.Exec("update CMaster set CustomerCode = 102");
        AddAudit(f, "102");

        Assert.Equal(new object[] { 500000m, DBNull.Value }, TestSupport.Query("select sch6_1a_a from scheduleVInew13 order by auditid").Rows.Cast<DataRow>().Select(r => r[0] is DBNull ? r[0] : Convert.ToDecimal(r[0])));
        Assert.Equal("", LoadAuditDetail.tincst);
    }

    [Fact]
    public void AnAuditWithAnIdAbove32767SavesItsBankAndCapitalGoodsPurchases()
    {
        Dealer();
        // Enough audits were made before that the next id is 40001.
        TestSupport.Exec("insert into Audit13new (auditid, Name) values (40000, 'OLD')");
        TestSupport.Exec("delete from Audit13new");
        // Plant and machinery bought at 5%: Annexure E, Section III (full set-off).
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "BASIC", "VATPercentage", "5",
            "RDDescription", "Plant and machinery", "NetPurchaseAmount", 100000, "VATTaxAmount", 5000, "GrossPurchaseAmount", 105000);
        AddAudit();

        long id = AuditId();
        Assert.Equal(40001, id);
        Assert.Equal("State Bank", Rows("AuditBank13new", id).Rows[0]["BankName"]);
        DataTable e3 = Rows("AnnESection3new13", id);
        Assert.Equal(100000m, Convert.ToDecimal(e3.Rows.Cast<DataRow>().Single()["NetAmount"]));
        Assert.Equal(5000m, Convert.ToDecimal(e3.Rows[0]["TaxAmount"]));
    }

    /// <summary>Capital goods bought (Annexure E, Section III) and Section VI empty: Part 1 shown ticks Annexure E.</summary>
    [Fact]
    public void Part1TicksAnnexureEWhenOnlyItsSectionIIIHasRows()
    {
        Dealer();
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "BASIC", "VATPercentage", "5",
            "RDDescription", "Plant and machinery", "NetPurchaseAmount", 100000, "VATTaxAmount", 5000, "GrossPurchaseAmount", 105000);
        AddAudit();
        long id = AuditId();
        Assert.Single(Rows("AnnESection3new13", id).Rows);
        // Section VI (the set-off comparison) left empty, as an annexure saved without it.
        TestSupport.Exec("delete from AnnESection6new13");

        frmPart1New13 f = OpenPart1();
        frmBrowse.str_id = id.ToString();
        f.DisplayRecord();
        Assert.True(f.part1_annE.Checked);
    }

    /// <summary>
    /// A reported figure typed from its leading minus: each keystroke works out the row's
    /// difference, the row (vii) total and the balance (ix) it feeds, the lone "-" counting as 0.
    /// </summary>
    [Fact]
    public void Part1FigureTypedFromALeadingMinusKeepsTheDifferencesWorkedOut()
    {
        Dealer();
        frmPart1New13 f = OpenPart1();
        f.part1_tb2_vi_a_a.Text = "1000";
        foreach (string typed in new[] { "-", "-2", "-20", "-200" })
            f.part1_tb2_vi_a_r.Text = typed;

        Assert.Equal(new[] { "1200", "-200", "200" }, new[] { f.part1_tb2_vi_a_diff, f.part1_tb2_vii_r, f.part1_tb2_ix_r }.Select(b => b.Text));
    }

    /// <summary>Part 2 of audit 40001: shown, and its bank grid saved without the blank row left after the new account.</summary>
    [Fact]
    public void Part2OfAnAuditWithAnIdAbove32767SavesOnlyTheFilledBankRows()
    {
        Dealer();
        Row("activitysubclass", "subclasscode", "5211", "subclassdescription", "Retail trade");
        Row("CustomerCommodity", "CustomerId", 1, "Commodity", "Grocery", "ScheduleEntry", "C-101");
        TestSupport.Exec("insert into Audit13new (auditid, Name) values (40000, 'OLD')");
        TestSupport.Exec("delete from Audit13new");
        AddAudit();
        long id = AuditId();

        frmPart2New13 p2 = new frmPart2New13();
        p2.MdiParent = mdi;
        p2.Show();
        Assert.Equal("SHREE TRADERS", p2.name.Text);
        p2.EditRecord();
        p2.part2_2b.Text = "Retail sale of groceries";
        p2.part2_3_1d.Text = "Retail trade";
        p2.part2_3_1to.Text = "500000";
        Click(p2, "_cmd_2_Click");
        Click(p2, "addNewRowToolStripMenuItem_Click");
        DataGridViewRow row = p2.Datagrid.Rows[p2.Datagrid.Rows.Count - 1];
        row.Cells["BANKNAME"].Value = "Union Bank";
        row.Cells["BRANCH"].Value = "Pune";
        row.Cells["ACCOUNTNO"].Value = "0022";
        Click(p2, "addNewRowToolStripMenuItem_Click");
        Click(p2, "btnOk_Click");
        p2.SaveRecord();

        Assert.Equal("Record saved successfully.", TestSupport.Messages.Last());
        Assert.Equal(new[] { "State Bank", "Union Bank" }, TestSupport.Query("select BankName from AuditBank13new where auditid=" + id + " order by ID").Rows.Cast<DataRow>().Select(r => (string)r[0]));
    }

    [Fact]
    public void BrowseDisplaysTheAuditAndDeleteRemovesItFromEveryTable()
    {
        Dealer();
        AddAudit();
        long id = AuditId();

        frmPart1New13 f = OpenPart1();
        frmBrowse.str_id = id.ToString();
        f.DisplayRecord();
        Assert.Equal("SHREE TRADERS", f.name.Text);
        Assert.Equal(id.ToString(), f.auditid.Text);
        Assert.Equal(502500m, Convert.ToDecimal(f.part1_tb2_i_a.Text));
        Assert.Equal("Display", MDIMain.flgpart1new13);

        f.DeleteRecord();
        Assert.Equal("Record deleted successfully.", TestSupport.Messages.Last());
        Assert.Equal(0, frmPart1New13.Audit13newid);
        foreach (string table in new[] { "Audit13new", "part1new13", "part2new13", "scheduleInew13", "AuditBank13new", "AnnexurePaymentnew13", "AnnexureSubmnew13" })
            Assert.Empty(Rows(table, id).Rows);
    }

    /// <summary>Find by the dealer's name, then by "Name of CA" (a field name with spaces), among two audits.</summary>
    [Fact]
    public void FindShowsTheAuditFoundByDealerOrCAName()
    {
        Dealer();
        AddAudit();
        long id = AuditId();
        Row("Audit13new", "AuditID", id + 1, "CustomerCode", 102, "YearID", 8, "Name", "SHRI GANESH STORES", "tinvat", "27222222222V", "ChallanType", "231", "CAName", "K. Shah");
        Row("part1new13", "AuditID", id + 1);

        frmPart1New13 f = OpenPart1();
        f.FindRecord();
        frmFind find = mdi.MdiChildren.OfType<frmFind>().Single();
        ListBox fields = Get<ListBox>(find, "lstFields");
        fields.SelectedItem = fields.Items.Cast<string>().First(c => c.Equals("Name", StringComparison.OrdinalIgnoreCase));
        Get<ListBox>(find, "lstOpr").SelectedItem = "Like";
        Get<sontext.SIPLtxt>(find, "txtFind").Text = "SHREE";
        Click(find, "btnFind_Click");

        Assert.Equal(id.ToString(), f.auditid.Text);
        Assert.Equal("SHREE TRADERS", f.name.Text);
        Assert.Equal(id, frmPart1New13.Audit13newid);

        fields.SelectedItem = "Name of CA";
        Get<sontext.SIPLtxt>(find, "txtFind").Text = "K. S";
        Click(find, "btnFind_Click");
        Assert.Equal(new[] { "SHRI GANESH STORES" }, frmFind.Dt_temp.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Name"])).ToArray());
        Assert.Equal("1 / 1", Get<Label>(find, "lbliRecord").Text);
        Assert.Equal("SHRI GANESH STORES", f.name.Text);
        NoErrorShown();
    }

    [Fact]
    public void BlockedLicenceRefusesAddAndSave()
    {
        Dealer();
        TestSupport.Exec("update user_details set clientstatus='Block'");
        AutoProp.Load();
        frmPart1New13 f = OpenPart1();
        bool dialogShown = false;
        WhenShown<frmSelectAudit13>(dlg => { dialogShown = true; dlg.btnCancel.PerformClick(); });
        Tool("Add");
        Application.DoEvents();
        Assert.False(dialogShown);
        Assert.Equal(AutoProp.messageforblock, TestSupport.Messages.Last());
        // The refused Add leaves the toolbar as it was: a stored audit can still be browsed.
        Assert.True(mdi.toolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Browse").Enabled);

        // A save reached all the same (the form filled and in Add) is refused as well.
        f.name.Text = "SHREE TRADERS";
        frmPart1New13.mbAddFlag = true;
        f.SaveRecord();
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
    }

    [Fact]
    public void LicenceBlockedSinceStartStopsTheSelection()
    {
        // The licence was active when the program started and has been blocked since: the
        // selection checks it again and refuses.
        Dealer();
        TestSupport.Exec("update user_details set clientstatus='Block'");
        frmPart1New13 f = OpenPart1();
        WhenShown<frmSelectAudit13>(dlg => { Select(dlg, "101"); dlg.btnCancel.PerformClick(); });
        f.AddRecord();
        Assert.Contains("Your License is block So you Can not Save the Record", TestSupport.Messages);
        Assert.True(frmPart1New13.m_Cancel);
        Assert.Equal("", f.name.Text);
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
    }

    [Fact]
    public void UnsavedConsolidatedFiguresKeepTheSelectionOpen()
    {
        Dealer();
        TestSupport.Exec("update CMaster set Dirty=1 where FillingType='AnnualCombinedReturn'");
        frmPart1New13 f = OpenPart1();
        bool stillOpen = false;
        WhenShown<frmSelectAudit13>(dlg => { Select(dlg, "101"); stillOpen = dlg.Visible; dlg.btnCancel.PerformClick(); });
        f.AddRecord();
        Assert.True(stillOpen);
        Assert.Contains("Confirm that you have edited and saved both the Consolidated figures", TestSupport.Messages);
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
    }

    [Fact]
    public void AddingAnAuditThatExistsRevisesItWithTheLatestReturnFigures()
    {
        Dealer();
        AddAudit();
        long id = AuditId();
        // The consolidated figures are corrected after the audit was made.
        TestSupport.Exec("update CMaster set GTOBooks=600000 where CMasterID=1");
        TestSupport.Messages.Clear();

        frmPart1New13 f = AddAudit();

        Assert.Contains("This dealer is already present in previous audit.Press 'Yes' to add this dealer.", TestSupport.Messages);
        Assert.Contains(TestSupport.Messages, m => m.StartsWith("The Audit Entry (With Observations and Remarks Entered?) of this customer for this year already exists."));
        Assert.Contains("Are you want to replace Annexure A, Annexure A-RAO, Annexure B and Annexure B-RAO?", TestSupport.Messages);
        NoErrorShown();
        // The same audit is updated, not a second one added, and the annexures are reloaded once.
        Assert.Single(TestSupport.Query("select * from Audit13new").Rows);
        Assert.Equal(id, frmPart1New13.Audit13newid);
        Assert.Equal(602500m, Convert.ToDecimal(Rows("part1new13", id).Rows[0]["part1_tb2_i_a"]));
        Assert.Single(Rows("part1new13", id).Rows);
        Assert.Equal(4, Rows("AnnexurePaymentnew13", id).Rows.Count);
        Assert.False(frmSelectAudit13.RevisedUpdate);
    }

    [Fact]
    public void Part2ShowsTheDealerParticularsAndSavesItsGrids()
    {
        Dealer();
        Row("activitysubclass", "subclasscode", "5211", "subclassdescription", "Retail trade");
        Row("CustomerCommodity", "CustomerId", 1, "Commodity", "Grocery", "ScheduleEntry", "C-101");
        AddAudit();
        long id = AuditId();

        frmPart2New13 p2 = new frmPart2New13();
        p2.MdiParent = mdi;
        p2.Show();
        Assert.Equal("SHREE TRADERS", p2.name.Text);
        Assert.Equal("AAAPA1234A", p2.panno.Text);
        Assert.Equal("Grocery", p2.part2_2c_1.Text);

        p2.EditRecord();
        p2.part2_2b.Text = "Retail sale of groceries";
        p2.part2_3_1d.Text = "Retail trade";
        p2.part2_3_1to.Text = "500000";
        // A second bank account through the grid: "More...", "Add New Row", the row, OK.
        Click(p2, "_cmd_2_Click");
        Click(p2, "addNewRowToolStripMenuItem_Click");
        DataGridViewRow row = p2.Datagrid.Rows[p2.Datagrid.Rows.Count - 1];
        row.Cells["BANKNAME"].Value = "Union Bank";
        row.Cells["BRANCH"].Value = "Pune";
        row.Cells["ACCOUNTNO"].Value = "0022";
        Click(p2, "btnOk_Click");
        p2.SaveRecord();

        Assert.Equal("Record saved successfully.", TestSupport.Messages.Last());
        DataTable part2 = Rows("part2new13", id);
        Assert.Equal("Retail sale of groceries", part2.Rows[0]["part2_2b"]);
        Assert.Equal("5211", part2.Rows[0]["part2_3_1"]);
        Assert.Equal("Retail trade", part2.Rows[0]["part2_3_1d"]);
        Assert.Equal(new[] { "State Bank", "Union Bank" }, TestSupport.Query("select BankName from AuditBank13new where auditid=" + id + " order by ID").Rows.Cast<DataRow>().Select(r => (string)r[0]));

        frmPart2New13 again = new frmPart2New13();
        again.MdiParent = mdi;
        again.Show();
        Assert.Equal("Retail sale of groceries", again.part2_2b.Text);
        Assert.Equal("Retail trade", again.part2_3_1d.Text);
    }

    [Fact]
    public void CopyMovesA2010To12AuditIntoThe2012To13TablesOnce()
    {
        Dealer();
        // The dealer's 2011-2012 audit, made in the 2010-12 format.
        Row("Audit13new", "CustomerCode", 101, "YearID", 7, "Name", "SHREE TRADERS", "tinvat", "27111111111V", "ChallanType", "231", "CAName", "R. Mehta");
        long old = AuditId();
        Row("part1new13", "auditid", old, "part1_1", "me", "part1_1a", true, "part1_tb2_i_a", 410000, "CAEmail", "mehta@example.com");
        Row("part2new", "auditid", old, "panno", "AAAPA1234A", "part2_2b", "Wholesale of groceries");
        Row("AnnexurePaymentnew", "auditid", old, "FromDate", new DateTime(2011, 4, 1), "ToDate", new DateTime(2011, 6, 30),
            "DueDate", new DateTime(2011, 7, 21), "PaymentDate", new DateTime(2011, 7, 20), "PaymentType", "VAT", "TaxPaidAmount", 9000);
        Row("AuditBank13new", "auditid", old, "ID", 1, "BankName", "State Bank");
        if (mdi == null)
        {
            mdi = new MDIMain();
            Program.MDI = mdi;
            mdi.Show();
        }
        frmAuditNewCopy13 copy = new frmAuditNewCopy13();
        copy.MdiParent = mdi;
        copy.Show();
        SonCombo.SIPLCombo year = Get<SonCombo.SIPLCombo>(copy, "YearIDFrom");
        SonCombo.SIPLCombo dealer = Get<SonCombo.SIPLCombo>(copy, "CustomerCode");
        year.Selected_values = "7";
        dealer.Selected_values = "101";
        Click(copy, "btnCopy_Click");

        Assert.Equal("New Audit Details Successfully Copied.", TestSupport.Messages.Last());
        long id = AuditId();
        Assert.NotEqual(old, id);
        Assert.Equal(7, Convert.ToInt32(TestSupport.Query("select yearid from Audit13new where auditid=" + id).Rows[0][0]));
        Assert.Equal(410000m, Convert.ToDecimal(Rows("part1new13", id).Rows[0]["part1_tb2_i_a"]));
        Assert.Equal("Wholesale of groceries", Rows("part2new13", id).Rows[0]["part2_2b"]);
        Assert.Equal(9000m, Convert.ToDecimal(Rows("AnnexurePaymentnew13", id).Rows[0]["TaxPaidAmount"]));
        Assert.Equal("State Bank", Rows("AuditBank13new", id).Rows[0]["BankName"]);
        // The old audit stays as it was.
        Assert.Single(Rows("part1new13", old).Rows);

        // A second copy of the same audit is refused.
        Click(copy, "btnCopy_Click");
        Assert.Equal("Audit report for 2011-2012 already exists", TestSupport.Messages.Last());
        Assert.Equal(2, TestSupport.Query("select * from Audit13new").Rows.Count);
    }

    [Fact]
    public void ActivityCodesAreAddedFoundAndDeleted()
    {
        Dealer();
        AddAudit();
        frmPart2New13 p2 = new frmPart2New13();
        p2.MdiParent = mdi;
        p2.Show();
        Click(p2, "Command1_Click");
        frmActivityCodeNew codes = mdi.MdiChildren.OfType<frmActivityCodeNew>().Single();

        Tool("Add");
        codes.GroupCode.Text = "52";
        codes.ClassCode.Text = "521";
        codes.SubClassCode.Text = "5211";
        codes.SubClassDescription.Text = "Retail trade";
        Tool("Save");
        Assert.Equal("Record saved successfully.", TestSupport.Messages.Last());
        // The accepted Save gives Add, Edit, Delete, Find and Browse back.
        Assert.Equal(new[] { true, true, false }, mdi.toolStrip.Items.Cast<ToolStripItem>().Take(3).Select(i => i.Enabled));
        Assert.Single(TestSupport.Query("select * from activitysubclass where GroupCode='52' and ClassCode='521' and SubClassCode='5211' and SubClassDescription='Retail trade'").Rows);

        // The same three codes again are refused.
        codes.AddRecord();
        codes.GroupCode.Text = "52";
        codes.ClassCode.Text = "521";
        codes.SubClassCode.Text = "5211";
        codes.SaveRecord();
        Assert.Equal("This activity code already exists.", TestSupport.Messages.Last());

        // Find lists the codes; the one found is shown through its three keys.
        codes.FindRecord();
        frmFind find = mdi.MdiChildren.OfType<frmFind>().Single();
        ListBox fields = Get<ListBox>(find, "lstFields");
        fields.SelectedItem = fields.Items.Cast<string>().First(c => c.Equals("SubClassCode", StringComparison.OrdinalIgnoreCase));
        Get<ListBox>(find, "lstOpr").SelectedItem = "Like";
        Get<sontext.SIPLtxt>(find, "txtFind").Text = "5211";
        Click(find, "btnFind_Click");
        Assert.Equal("5211", codes.SubClassCode.Text);
        Assert.Equal("Retail trade", codes.SubClassDescription.Text);

        codes.DeleteRecord();
        Assert.Empty(TestSupport.Query("select * from activitysubclass").Rows);
    }

    /// <summary>
    /// Section 5 CST sales at 10% and 5% in the books and in the return as filed: the CST85
    /// lines of those rates, saved with Part 1 for a CST dealer, compare them, each side adding
    /// its sales.
    /// </summary>
    [Fact]
    public void CstSection5SalesAtTenAndFivePercentAreComparedOnTheirRateLines()
    {
        Dealer(tinCst: "27111111111C");
        Row("formtype", "formname", "Export Sales", "CSTSection", 5, "YearID", 8);
        foreach (object[] sale in new[] { new object[] { 1, 10, 5000, 500 }, new object[] { 2, 10, 4000, 400 }, new object[] { 1, 5, 3000, 150 }, new object[] { 2, 5, 2000, 100 } })
            Row("CDetail", "CMasterID", sale[0], "EntryType", "SALESUS81", "SubEntryType", "BASIC", "Particular", "Export Sales",
                "CSTPercentage", sale[1], "NetSalesAmount", sale[2], "CSTTaxAmount", sale[3]);
        AddAudit();
        long id = AuditId();

        // Return taxable and tax, then the books' taxable and tax.
        foreach (var (rate, expected) in new[] { (10, new[] { 4000m, 400m, 5000m, 500m }), (5, new[] { 2000m, 100m, 3000m, 150m }) })
        {
            DataRow r = TestSupport.Query("select * from AuditDetails13new where auditid=" + id + " and Section='CST85' and rate=" + rate).Rows.Cast<DataRow>().Single();
            Assert.Equal(expected, new[] { "taxable", "tax", "taxable1", "tax1" }.Select(c => Convert.ToDecimal(r[c])));
        }
    }

    /// <summary>
    /// An Exemption dealer's section 5 CST sales at 10%, some lines exempted and some not, in the
    /// books and in the return as filed: each side's CST85 line counts only its own lines that
    /// are not exempted, whichever line comes first.
    /// </summary>
    [Fact]
    public void CstSection5SalesOfAnExemptionDealerLeaveOutEachExemptedLine()
    {
        Dealer(tinCst: "27111111111C");
        TestSupport.Exec("update Customer set EODType = 'Exemption'");
        Row("formtype", "formname", "Export Sales", "CSTSection", 5, "YearID", 8);
        foreach (object[] sale in new[] { new object[] { 1, false, 5000, 500 }, new object[] { 1, true, 4000, 400 }, new object[] { 2, true, 3000, 300 }, new object[] { 2, false, 2000, 200 } })
            Row("CDetail", "CMasterID", sale[0], "EntryType", "SALESUS81", "SubEntryType", "BASIC", "Particular", "Export Sales",
                "CSTPercentage", 10, "Exempted", sale[1], "NetSalesAmount", sale[2], "CSTTaxAmount", sale[3]);
        AddAudit();

        // Return taxable and tax, then the books' taxable and tax.
        DataRow r = TestSupport.Query("select * from AuditDetails13new where auditid=" + AuditId() + " and Section='CST85' and rate=10").Rows.Cast<DataRow>().Single();
        Assert.Equal(new[] { 2000m, 200m, 5000m, 500m }, new[] { "taxable", "tax", "taxable1", "tax1" }.Select(c => Convert.ToDecimal(r[c])));
    }

    /// <summary>
    /// A Schedule IV dealer's section 8(1) sales are summed over every detail line of the annual
    /// return, the last one included.
    /// </summary>
    [Fact]
    public void CstSalesOfAScheduleIVDealerCountEveryDetailLine()
    {
        Dealer(challanType: "224", tinCst: "27111111111C");
        foreach (object[] sale in new[] { new object[] { 10000, 400 }, new object[] { 5000, 200 } })
            Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "BASIC", "CSTPercentage", 4, "NetSalesAmount", sale[0], "CSTTaxAmount", sale[1]);
        frmPart1New13 f = OpenPart1();
        WhenShown<frmSelectAudit13>(dlg => Select(dlg, "101"));
        f.AddRecord();

        NoErrorShown();
        Assert.Equal(new[] { "15000", "600" }, new[] { f.part1_tb3_iii_a, f.part1_tb3_iv_a }.Select(t => t.Text));
    }

    /// <summary>
    /// An exempted 2% CST sale and return of a Schedule IV dealer keep their remaining share
    /// (6000 less 3000) and its 2% tax in Part 1's CST turnover.
    /// </summary>
    [Fact]
    public void ExemptedCstSalesAtTwoPercentOfAScheduleIVDealerStayInItsTurnover()
    {
        Dealer(challanType: "224", tinCst: "27111111111C");
        TestSupport.Exec("update CMaster set PercentageEOD = 25");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "BASIC", "CSTPercentage", 2, "NetSalesAmount", 8000, "CSTTaxAmount", 160, "Exempted", true);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "RETURN", "CSTPercentage", 2, "NetSalesAmount", 4000, "CSTTaxAmount", 80, "Exempted", true);
        frmPart1New13 f = OpenPart1();
        WhenShown<frmSelectAudit13>(dlg => Select(dlg, "101"));
        f.AddRecord();

        NoErrorShown();
        Assert.Equal(new[] { "3000", "60" }, new[] { f.part1_tb3_iii_a, f.part1_tb3_iv_a }.Select(t => t.Text));
    }
}
