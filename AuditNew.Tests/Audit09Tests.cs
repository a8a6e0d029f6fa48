extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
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
/// The 2009-10 audit (plain tables part1, part2, scheduleI..VI, AuditDetails09, Annexure*):
/// Part 1 (Add through frmSelectAudit13new1, Save generating the audit, Display, Delete, the
/// "latest figures" revision), Schedule VI with its detail lines and Part 1 link, Schedule I,
/// the annexures with F and Submission, Part 2 with its grids and the activity codes, driven as
/// MDIMain's toolbar and the forms' buttons drive them.
/// </summary>
public class Audit09Tests : IDisposable
{
    MDIMain mdi;
    System.Windows.Forms.Timer dialogTimer;

    public void Dispose()
    {
        if (dialogTimer != null)
            dialogTimer.Dispose();
        if (mdi != null)
            mdi.Dispose();
        Program.MDI = null;
        frmPart1.mbAddFlag = frmPart1.mbSaveFlag = frmPart1.m_Cancel = false;
        frmSelectAudit13new1.RevisedUpdate = false;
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
    /// Dealer 201 for 2009-2010 (YearID 5) with its CA, the annual combined return and a
    /// quarterly return, and a bank account.
    /// </summary>
    static void Dealer(string challanType = "231")
    {
        TestSupport.FreshDatabase();
        TestSupport.Exec("insert into user_details (clientstatus, blockdate) values ('Active', '2009-01-01')");
        new Utility.ModifyRegistry.ModifyRegistry().Write("VERSIONDATE", "01-Jun-2010");
        AutoProp.Load();
        Row("CA", "CAID", 1, "CAName", "S. Kulkarni", "CAFirmName", "Kulkarni & Co", "MemberShipNo", "445566", "Email", "ca@example.com");
        Row("Constitution", "ConstitutionID", 1, "Constitution", "Proprietary");
        Row("Customer", "CustomerCode", 201, "YearID", 5, "Name", "GANESH STORES", "Audit", true, "isBranch", false,
            "TINVAT", "27222222222V", "TINCST", "", "ChallanType", challanType, "CAID", 1, "ConstitutionID", 1,
            "Address", "4 Station Road", "PanNo", "AAGPG1234B", "Email", "ganesh@example.com", "Others", 0);
        Row("CMaster", "CMasterID", 1, "CustomerCode", 201, "YearID", 5, "FillingType", "AnnualCombined", "ChallanType", challanType,
            "FromDate", new DateTime(2009, 4, 1), "ToDate", new DateTime(2010, 3, 31), "Dirty", false,
            "GTOBooks", 300000, "MedicineMargin", 1500, "RetailerTaxPercentage", 0);
        Row("CMaster", "CMasterID", 2, "CustomerCode", 201, "YearID", 5, "FillingType", "Quarterly", "ChallanType", challanType,
            "FromDate", new DateTime(2009, 4, 1), "ToDate", new DateTime(2009, 6, 30), "DueDate", new DateTime(2009, 7, 21), "Consider", true, "Dirty", false);
        Row("Bank", "CustomerCode", 201, "YearID", 5, "BankName", "Bank of Baroda", "Branch", "Dadar", "AccountNo", "0077", "ID", 1);
        if (challanType == "234")
            Row("CustomerEC", "CustomerCode", 201, "EleigibilityCertificateNo", "EC-77", "TotalCeilingOrg", 500000);
    }

    void ShowMdi()
    {
        if (mdi != null)
            return;
        mdi = new MDIMain();
        Program.MDI = mdi;
        mdi.Show();
    }

    /// <summary>A form opened from the menu: an MDI child of the main window.</summary>
    T Open<T>() where T : Form, new()
    {
        ShowMdi();
        T f = new T();
        f.MdiParent = mdi;
        f.Show();
        Application.DoEvents();
        return f;
    }

    /// <summary>Runs drive on the dialog of type T once it is shown (it is modal, so the call that opens it waits).</summary>
    void WhenShown<T>(Action<T> drive) where T : Form
    {
        if (dialogTimer != null)
            dialogTimer.Dispose();
        dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
        dialogTimer.Tick += (s, e) =>
        {
            T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
            if (dlg == null)
                return;
            dialogTimer.Stop();
            drive(dlg);
        };
        dialogTimer.Start();
    }

    /// <summary>The user picks 2009-2010, leaves the year box, chooses the dealer, keeps "From software" and presses OK.</summary>
    static void Select(frmSelectAudit13new1 dlg, string customerCode)
    {
        dlg.ActiveControl = dlg.YearID;
        dlg.YearID.Selected_values = "5";
        dlg.ActiveControl = dlg.CustomerCode;
        dlg.CustomerCode.Selected_values = customerCode;
        dlg.btnOK.PerformClick();
    }

    /// <summary>Toolbar Add, the selection, the location and signing date the user must give, then Save.</summary>
    frmPart1 AddAudit()
    {
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();
        f.juridiction.Text = "09-Pune";
        f.signdate.Checked = true;
        Save(f);
        return f;
    }

    static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static void Click(object o, string handler)
    {
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
    }

    /// <summary>A cell of the open detail grid typed into and left, as the user does.</summary>
    static void EditCell(object form, int row, string column, string value)
    {
        DataGridView grid = Get<DataGridView>(form, "Datagrid");
        Assert.True(grid.Rows.Count > row, string.Join("\n", TestSupport.Messages));
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.Rows[row].Cells[column].Value = value;
        MethodInfo validated = form.GetType().GetMethod("Datagrid_CellValidated", BindingFlags.NonPublic | BindingFlags.Instance);
        if (validated != null)
            validated.Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
    }

    /// <summary>A button of MDIMain's toolbar pressed: it must be enabled, as for the user.</summary>
    void Tool(string text) => TestSupport.Tool(mdi, text);

    static void Save(AuditNew.Interfaces.Itest form)
    {
        TestSupport.Messages.Clear();
        form.SaveRecord();
        Assert.Contains("Record saved successfully.", TestSupport.Messages);
    }

    static DataRow Single(string sql)
    {
        DataTable dt = TestSupport.Query(sql);
        Assert.Single(dt.Rows);
        return dt.Rows[0];
    }

    static decimal Num(DataRow row, string column)
    {
        return Convert.ToDecimal(row[column]);
    }

    [Fact]
    public void AddFromSoftwareSavesPart1AndGeneratesTheAudit()
    {
        Dealer();
        AddAudit();

        DataRow audit = Single("select * from Audit13new");
        long id = Convert.ToInt64(audit["auditid"]);
        Assert.Equal(id, frmPart1.Audit13newid);
        Assert.Equal("GANESH STORES", audit["Name"]);
        Assert.Equal("231", audit["ChallanType"]);
        // Part 1 Table 2 (i): gross turnover of the books plus the medicine margin; the quarterly
        // return makes the dealer a quarterly filer (2a).
        DataRow part1 = Single("select * from part1 where auditid=" + id);
        Assert.Equal(301500m, Num(part1, "part1_tb2_i_a"));
        Assert.True(Convert.ToBoolean(part1["part1_2a_1q"]));
        Assert.Equal("09-Pune", Single("select Juridiction from Audit13new").ItemArray[0]);
        // The rest of the audit is generated in the 2009-10 tables.
        Assert.Single(TestSupport.Query("select * from part2 where auditid=" + id).Rows);
        Assert.Equal("Bank of Baroda", Single("select * from AuditBank09 where auditid=" + id)["BankName"]);
        foreach (string schedule in new[] { "scheduleI", "scheduleII", "scheduleIII", "scheduleIV", "scheduleVI" })
            Assert.Single(TestSupport.Query("select * from " + schedule + " where auditid=" + id).Rows);
        Assert.NotEmpty(TestSupport.Query("select * from AuditDetails09 where auditid=" + id + " and Section='C_7'").Rows);
        Assert.Equal(new DateTime(2009, 7, 21), Convert.ToDateTime(Single("select * from AnnexurePayment where auditid=" + id)["DueDate"]));
        Assert.Equal("S. Kulkarni", Single("select * from AnnexureSubm where auditid=" + id)["CAName"]);
    }

    /// <summary>
    /// Schedules III (233) and IV (234) are generated from the 2009 selection's return figures:
    /// gross turnover of the books plus the medicine margin.
    /// </summary>
    [Theory]
    [InlineData("233", "scheduleIII", "sch3_1a_a")]
    [InlineData("234", "scheduleIV", "sch4_4_a_a")]
    public void ScheduleOfAWorksContractOrIncentiveDealerIsGeneratedFromTheReturn(string challanType, string schedule, string column)
    {
        Dealer(challanType);
        AddAudit();

        Assert.Equal(301500m, Num(Single("select * from " + schedule + " where auditid=" + frmPart1.Audit13newid), column));
    }

    [Fact]
    public void BrowsedAuditIsShownAndDeleteRemovesItFromEveryTable()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        frmPart1.Audit13newid = 0;

        frmPart1 f = Open<frmPart1>();
        Assert.Equal("", f.name.Text);
        frmBrowse.str_id = id.ToString();
        f.DisplayRecord();
        Assert.Equal("GANESH STORES", f.name.Text);
        Assert.Equal("301500.00", f.part1_tb2_i_a.Text);
        Assert.Equal(id, frmPart1.Audit13newid);

        TestSupport.Answer = DialogResult.Yes;
        f.DeleteRecord();
        foreach (string table in new[] { "Audit13new", "part1", "part2", "scheduleI", "scheduleVI", "AuditDetails09", "AuditBank09", "AnnexurePayment", "AnnexureSubm" })
            Assert.Empty(TestSupport.Query("select * from " + table).Rows);
        Assert.Equal(0, frmPart1.Audit13newid);
        Assert.Equal("Record deleted successfully.", mdi.TBText);
    }

    [Fact]
    public void LatestFiguresForAnExistingAuditUpdateItInPlace()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        TestSupport.Exec("update CMaster set GTOBooks = 350000 where CMasterID = 1");
        TestSupport.Exec("update Customer set Email = 'new@example.com'");

        // Add again for the same dealer: "get latest consolidated return figures" is answered Yes.
        TestSupport.Answer = DialogResult.Yes;
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();
        Assert.True(frmSelectAudit13new1.RevisedUpdate);
        Assert.Equal("09-Pune", f.juridiction.Text);
        // The shown audit's "other details" amounts read 0.00, which the check takes as figures:
        // their texts are given, and the signing date again.
        foreach (TextBox text in new[] { f.part1_tb2_vi_d_4, f.part1_tb2_viii_4, f.part1_tb3_vi_4, f.part1_tb5_8a, f.part1_tb5_8b })
            text.Text = "Nil";
        f.signdate.Checked = true;
        Save(f);

        Assert.Single(TestSupport.Query("select * from Audit13new").Rows);
        Assert.Equal(351500m, Num(Single("select * from part1 where auditid=" + id), "part1_tb2_i_a"));
        Assert.Equal("new@example.com", Single("select * from part2 where auditid=" + id)["auditee_email"]);
        Assert.Single(TestSupport.Query("select * from AuditBank09 where auditid=" + id).Rows);
        Assert.False(frmSelectAudit13new1.RevisedUpdate);
    }

    [Fact]
    public void ScheduleVISavesDetailLinesAndLinksPart1Table3()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmSch6 f = Open<frmSch6>();
        f.EditRecord();
        f.sch6_1a_r.Text = "9000";
        f.sch6_1a_a.Text = "9600";
        f.cmd_1.PerformClick();
        EditCell(f, 0, "RATE", "2");
        EditCell(f, 0, "TAXABLE", "1000");
        EditCell(f, 0, "TAXABLE1", "1500");
        Click(f, "btnOk_Click");
        f.SaveRecord();

        DataRow s = Single("select * from scheduleVI where auditid=" + id);
        Assert.Equal(9600m, Num(s, "sch6_1a_a"));
        Assert.Equal(30m, Num(s, "sch6_cst81a"));
        DataRow line = TestSupport.Query("select * from AuditDetails09 where auditid=" + id + " and Section='CST81' order by ID").Rows[0];
        Assert.Equal(1500m, Num(line, "Taxable1"));
        Assert.Equal(30m, Num(line, "Tax1"));
        Assert.Equal(10m, Num(line, "Diff"));
        // Part 1 Table 3 (CST) is worked out from the schedule.
        DataRow p = Single("select * from part1 where auditid=" + id);
        Assert.Equal(9600m, Num(p, "part1_tb3_i_a"));
        Assert.Equal(600m, Num(p, "part1_tb3_i_diff"));
        Assert.Equal(30m, Num(p, "part1_tb3_iv_a"));
    }

    /// <summary>
    /// Schedule VI's grid: a line is added after a typed one and a line left blank is not saved;
    /// Cancel puts back the figures the grid's running totals changed.
    /// </summary>
    [Fact]
    public void ScheduleVIGridAddsLinesSkipsBlankOnesAndCancelPutsFiguresBack()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        string lines = "select * from AuditDetails09 where auditid=" + id + " and Section='CST81'";
        int generated = TestSupport.Query(lines).Rows.Count;

        frmSch6 f = Open<frmSch6>();
        f.EditRecord();
        f.sch6_1a_r.Text = " -5a00";   // pasted: the box keeps the digits and the leading minus
        Assert.Equal("-500", f.sch6_1a_r.Text);
        f.cmd_1.PerformClick();
        EditCell(f, 0, "RATE", "2");
        EditCell(f, 0, "TAXABLE1", "1500");
        Click(f, "addNewRowToolStripMenuItem_Click");
        Assert.Equal(generated + 1, Get<DataGridView>(f, "Datagrid").Rows.Count);
        Click(f, "btnOk_Click");
        string cst82a = f.sch6_cst82a.Text;
        f.cmd_2.PerformClick();
        EditCell(f, 0, "RATE", "2");
        EditCell(f, 0, "TAXABLE1", "500");
        Click(f, "btnCancel_Click");
        Assert.Equal(cst82a, f.sch6_cst82a.Text);
        f.SaveRecord();

        Assert.Equal(generated, TestSupport.Query(lines).Rows.Count);
        Assert.Equal(30m, Num(Single("select * from scheduleVI where auditid=" + id), "sch6_cst81a"));
    }

    /// <summary>
    /// A generated Schedule VI line whose tax is cleared: leaving the cell works the line out
    /// with no tax, and OK and Save keep it with a tax of 0.
    /// </summary>
    [Fact]
    public void ScheduleVILineWithItsTaxClearedIsWorkedOutAndSaved()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmSch6 f = Open<frmSch6>();
        f.EditRecord();
        f.cmd_1.PerformClick();
        EditCell(f, 0, "TAX1", "30");
        EditCell(f, 0, "TAX", "");
        Assert.Equal(30L, Convert.ToInt64(Get<DataGridView>(f, "Datagrid").Rows[0].Cells["DIFF"].Value));
        Click(f, "btnOk_Click");
        f.SaveRecord();

        DataRow line = TestSupport.Query("select * from AuditDetails09 where auditid=" + id + " and Section='CST81' order by ID").Rows[0];
        Assert.Equal(new[] { 0m, 30m, 30m }, new[] { Num(line, "Tax"), Num(line, "Tax1"), Num(line, "Diff") });
    }

    /// <summary>
    /// The same in the Schedule III and IV grids: a generated line's amount cleared is worked
    /// out as 0, and OK and Save keep it as 0.
    /// </summary>
    [Theory]
    [InlineData("233", "cmd_33_Click", "SI233", "Tax")]
    [InlineData("233", "cmd_32_Click", "S3_7", "SetOff")]
    [InlineData("234", "_cmd_50_Click", "SecionIV7", "SetOff")]
    public void ScheduleIIIAndIVLineWithAnAmountClearedIsWorkedOutAndSaved(string challanType, string grid, string section, string amount)
    {
        Dealer(challanType);
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        Form f = challanType == "233" ? (Form)Open<frmSch3>() : Open<frmSch4>();
        ((AuditNew.Interfaces.Itest)f).EditRecord();
        Click(f, grid);
        EditCell(f, 0, amount.ToUpper() + "1", "30");
        EditCell(f, 0, amount.ToUpper(), "");
        Assert.Equal(30L, Convert.ToInt64(Get<DataGridView>(f, "Datagrid").Rows[0].Cells["DIFF"].Value));
        Click(f, "btnOk_Click");
        ((AuditNew.Interfaces.Itest)f).SaveRecord();

        DataRow line = TestSupport.Query("select * from AuditDetails09 where auditid=" + id + " and Section='" + section + "' order by ID").Rows[0];
        Assert.Equal(new[] { 0m, 30m, 30m }, new[] { Num(line, amount), Num(line, amount + "1"), Num(line, "Diff") });
    }

    [Fact]
    public void ScheduleIOfANewAuditIsEditedAndSavedWithItsDetailLines()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmSch1 f = Open<frmSch1>();
        Assert.Equal(id.ToString(), f.auditid.Text);
        // The form switches no toolbar button itself: MDIMain's toolbar does.
        Tool("Edit");
        f.GTOBooks_1a_a.Text = "302000";
        Click(f, "_cmd_0_Click");
        EditCell(f, 0, "RATE", "4");
        EditCell(f, 0, "TAXABLE1", "2500");
        Click(f, "btnOk_Click_1");
        Tool("Save");
        // Add and Edit are back for a next record, Save is off again.
        Assert.Equal(new[] { true, true, false }, mdi.toolStrip.Items.Cast<ToolStripItem>().Take(3).Select(i => i.Enabled));

        Assert.Equal(302000m, Num(Single("select * from scheduleI where auditid=" + id), "GTOBooks_1a_a"));
        DataRow line = TestSupport.Query("select * from AuditDetails09 where auditid=" + id + " and Section='C_7' order by ID").Rows[0];
        Assert.Equal(2500m, Num(line, "Taxable1"));
        Assert.Equal(100m, Num(line, "Tax1"));
    }

    [Fact]
    public void ScheduleIGridLeavesABlankNewRowOut()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmSch1 f = Open<frmSch1>();
        Tool("Edit");
        Click(f, "_cmd_0_Click");
        int n = Get<DataGridView>(f, "Datagrid").Rows.Count;
        Click(f, "addNewRowToolStripMenuItem_Click");     // left blank
        Click(f, "btnOk_Click_1");
        Tool("Save");

        Assert.Equal(n, TestSupport.Query("select * from AuditDetails09 where auditid=" + id + " and Section='C_7'").Rows.Count);
    }

    [Fact]
    public void ScheduleIDetailLineDiffIsTakenFromTheRecomputedTaxes()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        TestSupport.Entry(mdi, "Audit 2009-10", "Schedule I").PerformClick();
        frmSch1 f = mdi.MdiChildren.OfType<frmSch1>().Single();
        Tool("Edit");
        Click(f, "_cmd_0_Click");
        EditCell(f, 0, "RATE", "5");
        EditCell(f, 0, "TAXABLE", "100000");
        EditCell(f, 0, "TAXABLE1", "105000");
        Click(f, "btnOk_Click_1");
        Tool("Save");

        DataRow line = TestSupport.Query("select * from AuditDetails09 where auditid=" + id + " and Section='C_7' order by ID").Rows[0];
        Assert.Equal(5000m, Num(line, "Tax"));
        Assert.Equal(250m, Num(line, "Diff"));     // 5250 - 5000
    }

    [Fact]
    public void ScheduleIIIDetailLinesAreKeptInThe2009DetailTable()
    {
        Dealer("233");
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        string section = "select * from AuditDetails09 where auditid=" + id + " and Section='SI233' order by ID";
        int generated = TestSupport.Query(section).Rows.Count;

        frmSch3 f = Open<frmSch3>();
        Assert.Equal("301500", f.Controls.Find("sch3_1a_a", true)[0].Text);   // whole rupees, as the form keeps them
        f.EditRecord();
        Click(f, "cmd_33_Click");
        EditCell(f, 0, "TAXABLE1", "5000");
        Click(f, "btnOk_Click");
        f.SaveRecord();
        f.EditRecord();
        f.SaveRecord();

        // Saved twice: the lines replace those of the audit in AuditDetails09 each time.
        DataTable lines = TestSupport.Query(section);
        Assert.Equal(generated, lines.Rows.Count);
        Assert.Equal(5000m, Num(lines.Rows[0], "Taxable1"));
        Assert.Empty(TestSupport.Query("select * from AuditDetails09new").Rows);
        Assert.Equal(301500m, Num(Single("select * from scheduleIII where auditid=" + id), "sch3_1a_a"));
    }

    [Fact]
    public void ScheduleIIITaxPayableTotalsAddTheirOwnColumnOnly()
    {
        Dealer("233");
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmSch3 f = Open<frmSch3>();
        f.EditRecord();
        foreach (var box in new[] { ("sch3_9aa_r", "500"), ("sch3_9aa_a", "500"), ("sch3_9bb_r", "100"), ("sch3_9bb_a", "800"), ("sch3_9bc_r", "10"), ("sch3_9bc_a", "10") })
            f.Controls.Find(box.Item1, true)[0].Text = box.Item2;
        f.SaveRecord();

        // 9B(g) is a+b+c+d+e+f of its own column: 9C(c) of the audit (310) is not added in.
        DataRow s = Single("select * from scheduleIII where auditid=" + id);
        Assert.Equal(110m, Num(s, "sch3_9bg_r"));
        Assert.Equal(810m, Num(s, "sch3_9bg_a"));
        Assert.Equal(390m, Num(s, "sch3_9cd_r"));
        Assert.Equal(310m, Num(s, "sch3_9cc_a"));
    }

    /// <summary>A key typed into the grid cell being edited; true when the cell refuses it.</summary>
    static bool Refused(DataGridView grid, char key)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.EditingControl, new object[] { e });
        return e.Handled;
    }

    /// <summary>The rate cell of the Schedule III, IV and VI grids takes one decimal point, so a fractional rate can be typed.</summary>
    [Theory]
    [InlineData("233", "cmd_33_Click")]
    [InlineData("234", "_cmd_50_Click")]
    [InlineData("231", "cmd_1_Click")]
    public void ScheduleGridRateCellTakesOneDecimalPoint(string challanType, string grid)
    {
        Dealer(challanType);
        AddAudit().Close();
        Form f = challanType == "233" ? Open<frmSch3>() : challanType == "234" ? Open<frmSch4>() : (Form)Open<frmSch6>();
        ((AuditNew.Interfaces.Itest)f).EditRecord();
        Click(f, grid);
        DataGridView cells = Get<DataGridView>(f, "Datagrid");
        cells.CurrentCell = cells.Rows[0].Cells["RATE"];
        Assert.True(cells.BeginEdit(true));
        cells.EditingControl.Text = "12";
        Assert.False(Refused(cells, '.'));
        cells.EditingControl.Text = "12.5";
        Assert.True(Refused(cells, '.'));
    }

    /// <summary>
    /// A Schedule III dealer's 12.5% sales, purchases, their returns and a retailer's 12.5%
    /// composition sale, the rates stored as text, are saved: the sales net on the 12.5% SI233
    /// line and the purchases net on the 12.5% S3_7 line.
    /// </summary>
    [Fact]
    public void ScheduleIIILinesAtTwelveAndAHalfPercentAreSavedNetOfTheirReturns()
    {
        Dealer("233");
        TestSupport.Exec("update CMaster set Half = 1 where CMasterID = 2");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetSalesAmount", 10000, "VatTaxAmount", 1250);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "RETURN", "VATPErcentage", "12.5", "NetSalesAmount", 2000, "VatTaxAmount", 250);
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetPurchaseAmount", 8000, "Setoff", 1000);
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "RETURN", "VATPErcentage", "12.5", "NetPurchaseAmount", 2000, "Setoff", 250);
        Row("CDetail", "CMasterID", 2, "EntryType", "SALESCOMPOSITION", "SubEntryType", "BASIC", "CompType", "Retailer", "VATPErcentage", "12.5", "NetSalesAmount", 5000);
        AddAudit();

        DataRow sales = Single("select * from AuditDetails09 where auditid=" + frmPart1.Audit13newid + " and Section='SI233' and Rate=12.5");
        Assert.Equal(new[] { 8000m, 1000m }, new[] { Num(sales, "Taxable"), Num(sales, "Tax") });
        DataRow purchases = Single("select * from AuditDetails09 where auditid=" + frmPart1.Audit13newid + " and Section='S3_7' and Rate=12.5");
        Assert.Equal(new[] { 6000m, 750m }, new[] { Num(purchases, "Taxable"), Num(purchases, "Tax") });
    }

    /// <summary>Right-click "Add new row" after the generated lines, left blank, then OK and Save.</summary>
    [Theory]
    [InlineData("233", "cmd_33_Click", "SI233")]
    [InlineData("234", "_cmd_50_Click", "SecionIV7")]
    public void ScheduleGridIsConfirmedWithABlankRowAddedAfterItsLines(string challanType, string more, string section)
    {
        Dealer(challanType);
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        string lines = "select * from AuditDetails09 where auditid=" + id + " and Section='" + section + "'";
        int generated = TestSupport.Query(lines).Rows.Count;
        Assert.True(generated > 0);

        Form f = challanType == "233" ? (Form)Open<frmSch3>() : Open<frmSch4>();
        ((AuditNew.Interfaces.Itest)f).EditRecord();
        Click(f, more);
        Click(f, "addNewRowToolStripMenuItem_Click");
        Click(f, "btnOk_Click");
        ((AuditNew.Interfaces.Itest)f).SaveRecord();

        Assert.Equal(generated, TestSupport.Query(lines).Rows.Count);
    }

    [Fact]
    public void ScheduleIVKeepsTheReportedTurnoverAndTotalsEachColumnOnItsOwn()
    {
        Dealer("234");
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        TestSupport.Exec("update scheduleIV set sch4_4_a_r = 1000, sch4_4_b_r = 200, sch4_9b_h_r = 30, sch4_9b_h_a = 40 where auditid=" + id);

        frmSch4 f = Open<frmSch4>();
        f.EditRecord();
        f.Controls.Find("sch4_4_d_r", true)[0].Text = "50";
        f.SaveRecord();

        // 4(c) = a - b, 4(m) = c - d; 9B(g) adds row h (e) of its own column.
        DataRow s = Single("select * from scheduleIV where auditid=" + id);
        Assert.Equal(200m, Num(s, "sch4_4_b_r"));
        Assert.Equal(800m, Num(s, "sch4_4_b_r1"));
        Assert.Equal(750m, Num(s, "sch4_4_m_r"));
        Assert.Equal(30m, Num(s, "sch4_9b_g_r"));
        Assert.Equal(40m, Num(s, "sch4_9b_g_a"));
    }

    /// <summary>
    /// The break-ups whose running totals fill a schedule figure (Schedule IV set-off and
    /// incentive sales, Schedule III sales, Schedule I sales and purchases, Schedule II
    /// purchases): Cancel puts the figure back, as the break-up itself is left as it was.
    /// </summary>
    [Theory]
    [InlineData("234", "_cmd_50_Click", "sch4_8a_pa")]
    [InlineData("234", "_cmd_49_Click", "sch4_9b_a_a")]
    [InlineData("233", "cmd_33_Click", "sch3_9ba_a")]
    [InlineData("231", "_cmd_0_Click", "sch1_2Tax1")]
    [InlineData("231", "_cmd_1_Click", "sch1_5a_pa")]
    [InlineData("232", "_cmd_2_Click", "sch2_12a_pa")]
    public void BreakUpCancelPutsTheScheduleFigureBack(string challanType, string grid, string field)
    {
        Dealer(challanType);
        AddAudit().Close();
        Form f = challanType == "231" ? Open<frmSch1>() : challanType == "232" ? Open<frmSch2>() : challanType == "233" ? (Form)Open<frmSch3>() : Open<frmSch4>();
        ((AuditNew.Interfaces.Itest)f).EditRecord();
        Control figure = f.Controls.Find(field, true)[0];
        string before = figure.Text;
        Click(f, grid);
        EditCell(f, 0, "RATE", "5");
        EditCell(f, 0, "TAXABLE1", "4000");
        Assert.NotEqual(before, figure.Text);
        Click(f, "btnCancel_Click");
        Assert.Equal(before, figure.Text);
    }

    [Theory]
    [InlineData("232", "scheduleII", "sch2_10b_a")]
    [InlineData("234", "scheduleIV", "sch4_10d_a_pa")]
    public void ScheduleIIAndIVOfTheirDealersAreEditedAndSaved(string challanType, string schedule, string field)
    {
        Dealer(challanType);
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        Form f = challanType == "232" ? (Form)Open<frmSch2>() : Open<frmSch4>();
        AuditNew.Interfaces.Itest form = (AuditNew.Interfaces.Itest)f;
        form.EditRecord();
        f.Controls.Find(field, true)[0].Text = "4200";
        form.SaveRecord();

        Assert.Equal(4200m, Num(Single("select * from " + schedule + " where auditid=" + id), field));
    }

    [Fact]
    public void DeleteFromScheduleIRemovesAnAuditWhoseIdIsAbove32767()
    {
        Dealer();
        TestSupport.Exec("insert into Audit13new (auditid) values (40000)");
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        frmSch1 f = Open<frmSch1>();
        Assert.Equal(id.ToString(), f.auditid.Text);
        TestSupport.Answer = DialogResult.Yes;
        f.DeleteRecord();
        foreach (string table in new[] { "Audit13new", "part1", "scheduleI" })
            Assert.Empty(TestSupport.Query("select * from " + table + " where auditid=" + id).Rows);
    }

    [Fact]
    public void DeleteFromScheduleVIRemovesTheWholeAudit()
    {
        Dealer();
        AddAudit().Close();
        frmSch6 f = Open<frmSch6>();
        TestSupport.Answer = DialogResult.Yes;
        TestSupport.Messages.Clear();
        f.DeleteRecord();
        Assert.Equal(new[] { "Are you sure you want to delete this record. " }, TestSupport.Messages.ToArray());
        foreach (string table in new[] { "Audit13new", "part1", "scheduleVI", "AuditDetails09", "AuditBank09", "AnnexurePayment", "AnnexureSubm", "AnnESection1" })
            Assert.Empty(TestSupport.Query("select * from " + table).Rows);
        Assert.Equal(0, frmPart1.Audit13newid);
    }

    [Fact]
    public void AnnexuresAreSavedAllTogetherWithAnnexureFAndTheSubmission()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmAnnexure f = Open<frmAnnexure>();
        f.EditRecord();
        WhenShown<frmAnnexureFOld>(dlg =>
        {
            dlg.dgvF.Rows[0].Cells["CurYrGP"].Value = "12000";
            dlg.dgvF.Rows[0].Cells["Remark"].Value = "Higher margin";
            dlg.btnOk.PerformClick();
        });
        f._cmd_20.PerformClick();
        WhenShown<frmAnnexureSubmOld>(dlg =>
        {
            dlg.Controls["Place"].Text = "Pune";
            dlg.Controls["PlaceDate"].Text = "15/10/2010";
            dlg.btnOk.PerformClick();
        });
        f._cmd_9.PerformClick();
        Save(f);

        DataRow annF = Single("select * from AnnexureFnew13 where auditid=" + id);
        Assert.Equal(12000m, Num(annF, "a1CurYrGP"));
        Assert.Equal("Higher margin", annF["a1Remark"]);
        DataRow subm = Single("select * from AnnexureSubm where auditid=" + id);
        Assert.Equal("Pune", subm["Place"]);
        Assert.Equal(new DateTime(2010, 10, 15), Convert.ToDateTime(subm["PlaceDate"]));
        Assert.Equal("S. Kulkarni", subm["CAName"]);
        // The payments generated with Part 1 are written back with the other annexures.
        Assert.Single(TestSupport.Query("select * from AnnexurePayment where auditid=" + id).Rows);
    }

    /// <summary>Copies the shipped WordForms beside the program's start (the test host's folder) for a test.</summary>
    sealed class ShippedWordForms : IDisposable
    {
        readonly List<string> added = new List<string>();

        public ShippedWordForms()
        {
            string dir = Path.Combine(Application.StartupPath, "WordForms");
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordForms");
            if (Path.GetFullPath(shipped).TrimEnd('/') == Path.GetFullPath(dir).TrimEnd('/'))
                return;
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(shipped))
            {
                string to = Path.Combine(dir, Path.GetFileName(file));
                if (File.Exists(to))
                    continue;
                File.Copy(file, to, true);
                added.Add(to);
            }
        }

        public void Dispose()
        {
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
        new Thread(() =>
        {
            FieldInfo ownerField = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)?.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(100);
                Form form = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(x => ownerField != null && ownerField.DeclaringType.IsInstanceOfType(x) && ownerField.GetValue(x) is FileDialog);
                if (form == null)
                    continue;
                FileDialog dialog = (FileDialog)ownerField.GetValue(form);
                form.Invoke((MethodInvoker)(() =>
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }));
                return;
            }
        }) { IsBackground = true }.Start();
    }

    [Fact]
    public void BlankAnnexureDIsCopiedForTheDealerAndItsFilledCopyIsImportedAndSaved()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        frmAnnexure f = Open<frmAnnexure>();
        f.EditRecord();
        Click(f, "_cmd_5_Click");
        string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "AnnexureFiles");
        string copy = Path.Combine(dir, "GANESH STORES-Annexure-D.xls");
        try
        {
            using (new ShippedWordForms())
            {
                TestSupport.Answer = DialogResult.OK;                  // "Blank Excel ... will be saved on desktop"
                Click(f, "CmdExcel_Click");
                TestSupport.Answer = DialogResult.Yes;
            }
            Assert.True(File.Exists(copy), string.Join("\n", TestSupport.Messages));

            HSSFWorkbook book;
            using (FileStream s = File.OpenRead(copy))
                book = new HSSFWorkbook(s);
            ISheet sheet = book.GetSheetAt(0);
            Assert.Equal("Name of Contractor", sheet.GetRow(4).GetCell(1).StringCellValue);
            // Two certificates entered above the Total row: contractor, TIN, amount on which TDS
            // is made, tax to be deducted, deducted, interest payable, amount paid.
            sheet.ShiftRows(5, 5, 2);
            string[][] rows =
            {
                new[] { "Metro Builders", "27333333333V", "100000", "2000", "2000", "0", "2000" },
                new[] { "City Works", "27444444444V", "50000", "1000", "800", "20", "820" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(5 + r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(1 + c).SetCellValue(rows[r][c]);
            }
            using (FileStream s = File.Create(copy))
                book.Write(s);

            PickFileWhenAsked(copy);
            Click(f, "cmdImport_Click");
            DataGridView grid = Get<DataGridView>(f, "Dgv1");
            Assert.Equal(new[] { "Metro Builders", "City Works" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[0].Value)).ToArray());
            Click(f, "btnOk_Click");
            Save(f);
        }
        finally
        {
            if (File.Exists(copy))
                File.Delete(copy);
            if (Directory.Exists(dir) && Directory.GetFileSystemEntries(dir).Length == 0)
                Directory.Delete(dir);
        }

        DataTable d = TestSupport.Query("select * from AnnexureD where AuditID=" + id + " order by TDSMadeAmt");
        Assert.Equal(new[] { "City Works", "Metro Builders" }, d.Rows.Cast<DataRow>().Select(r => (string)r["ContractorName"]).ToArray());
        Assert.Equal(800m, Num(d.Rows[0], "TaxDeducted"));
        Assert.Equal("27333333333V", d.Rows[1]["TINNo"]);
    }

    [Fact]
    public void AnnexureJ1ImportedAgainTotalsOnlyTheRowsOfTheLastImport()
    {
        Dealer();
        AddAudit().Close();
        frmAnnexure f = Open<frmAnnexure>();
        f.EditRecord();
        Click(f, "_cmd_19_Click");                                   // Annexure J1
        string dir = Path.Combine(Path.GetTempPath(), "annj-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, "GANESH STORES-Annexure-J1.xls");
        HSSFWorkbook book = new HSSFWorkbook();
        IRow row = book.CreateSheet("J1").CreateRow(12);                 // sheet row 13: TIN, net, VAT, gross
        row.CreateCell(2).SetCellValue("27333333333V");
        row.CreateCell(3).SetCellValue(1000);
        row.CreateCell(4).SetCellValue(125);
        row.CreateCell(5).SetCellValue(1125);
        using (FileStream s = File.Create(file))
            book.Write(s);
        try
        {
            for (int n = 0; n < 2; n++)
            {
                PickFileWhenAsked(file);
                Click(f, "button5_Click");
            }
            Assert.Single(Get<DataGridView>(f, "Dgv2").Rows);
            Assert.Equal(new[] { "1000", "125", "1125" }, new[] { "txtAmount3", "txtAmount5", "txtAmount8" }.Select(b => Get<Control>(f, b).Text));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void AnnexureCGridIsShownAndItsOkGivesTheToolbarBack()
    {
        Dealer();
        AddAudit().Close();
        long id = frmPart1.Audit13newid;
        Row("EmployerMaster", "EmployerName", "Metro Builders", "TINNo", "27333333333V");
        Row("EmployerMaster", "EmployerName", "City Works", "TINNo", "27444444444V");
        frmAnnexure f = Open<frmAnnexure>();
        f.EditRecord();
        f._cmd_4.PerformClick();                                    // Annexure C "More..."
        DataGridView grid = Get<DataGridView>(f, "Dgv1");
        Assert.True(Get<Panel>(f, "PanelGrid").Visible && grid.Visible);
        Assert.False(mdi.toolStrip.Enabled);
        string[][] rows = { new[] { "Metro Builders", "27333333333V", "5000" }, new[] { "City Works", "27444444444V", "700" } };
        for (int r = 0; r < rows.Length; r++)
        {
            grid.Rows.Add();
            grid.Rows[r].SetValues(rows[r][0], "Pune", rows[r][1], new DateTime(2010, 3, 1), rows[r][2]);
        }
        Get<Button>(f, "btnOk").PerformClick();
        Assert.True(mdi.toolStrip.Enabled && mdi.toolStrip1.Enabled);
        Save(f);
        Assert.Equal(new[] { 700m, 5000m }, TestSupport.Query("select * from AnnexureTDS where auditid=" + id + " order by TDSAmount").Rows.Cast<DataRow>().Select(r => Num(r, "TDSAmount")));
    }

    [Fact]
    public void PartTwoGridsAndActivityCodesAreSaved()
    {
        Dealer();
        Row("activitycode", "code", "A01", "description", "Trading");
        Row("activitysubclass", "subclasscode", "A01", "subclassdescription", "Trading");
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmPart2 f = Open<frmPart2>();
        Assert.Equal("ganesh@example.com", f.auditee_email.Text);
        f.EditRecord();
        f.part2_3_1d.Text = "Trading";
        Assert.Equal("A01", f.part2_3_1.Text);
        f.part2_3_1t.Text = "250000";
        Click(f, "_cmd_2_Click");
        Assert.Equal("Bank of Baroda", Get<DataGridView>(f, "Datagrid").Rows[0].Cells["BANKNAME"].Value);
        Click(f, "addNewRowToolStripMenuItem_Click");
        EditCell(f, 1, "BANKNAME", "Saraswat Bank");
        EditCell(f, 1, "BRANCH", "Thane");
        EditCell(f, 1, "ACCOUNTNO", "0099");
        Click(f, "btnOk_Click");
        // OK gives the toolbar back, so the second bank is saved through it.
        TestSupport.Messages.Clear();
        Tool("Save");
        Assert.Contains("Record saved successfully.", TestSupport.Messages);

        DataRow part2 = Single("select * from part2 where auditid=" + id);
        Assert.Equal("A01", part2["part2_3_1"]);
        Assert.Equal(250000m, Num(part2, "part2_3_1t"));
        DataTable banks = TestSupport.Query("select * from AuditBank09 where auditid=" + id + " order by ID");
        Assert.Equal(new[] { "Bank of Baroda", "Saraswat Bank" }, banks.Rows.Cast<DataRow>().Select(r => (string)r["BankName"]).ToArray());

        // "Activity Codes" opens the code list, where a code is added and found again. A Save
        // refused for the missing code leaves Save on (Part 2's accepted Save does not count).
        Click(f, "Command1_Click");
        frmActivityCode codes = mdi.MdiChildren.OfType<frmActivityCode>().Single();
        Tool("Add");
        codes.description.Text = "Manufacturing";
        Tool("Save");
        Assert.Equal("The activity code is compulsory.", TestSupport.Messages.Last());
        codes.code.Text = "B02";
        Tool("Save");
        Assert.Equal("Record saved successfully.", TestSupport.Messages.Last());
        Assert.Equal(new[] { true, true, false }, mdi.toolStrip.Items.Cast<ToolStripItem>().Take(3).Select(i => i.Enabled));
        Assert.Equal("Manufacturing", Single("select * from activitycode where code='B02'")["description"]);
        frmBrowse.str_id = "A01";
        codes.DisplayRecord();
        Assert.Equal("Trading", codes.description.Text);
        codes.EditRecord();
        codes.description.Text = "Trading and retail";
        Save(codes);
        Assert.Equal("Trading and retail", Single("select * from activitycode where code='A01'")["description"]);
    }

    [Fact]
    public void ActivityCodeThatExistsIsNotAddedTwice()
    {
        Dealer();
        Row("activitycode", "code", "A01", "description", "Trading");
        frmActivityCode codes = Open<frmActivityCode>();
        codes.AddRecord();
        codes.code.Text = "A01";
        codes.description.Text = "Other";
        TestSupport.Messages.Clear();
        codes.SaveRecord();
        Assert.Equal(new[] { "This activity code already exists." }, TestSupport.Messages.ToArray());
        Assert.Equal("Trading", Single("select * from activitycode")["description"]);
    }

    [Fact]
    public void SelectionOffersTheYearsUpTo2009AndFindsTheDealerWithoutWarnings()
    {
        Dealer();
        frmPart1 f = Open<frmPart1>();
        string[] years = null;
        WhenShown<frmSelectAudit13new1>(dlg =>
        {
            years = ((DataTable)dlg.YearID.DataSource).Rows.Cast<DataRow>().Select(r => r["disMem"].ToString()).ToArray();
            TestSupport.Messages.Clear();
            Select(dlg, "201");
        });
        f.AddRecord();
        Assert.Contains("2009-2010", years);
        Assert.DoesNotContain("2010-2011", years);
        // The dealer is in the list the year loaded, so no "Dealer Not Found?" warning appears.
        Assert.Empty(TestSupport.Messages);
        Assert.Equal("GANESH STORES", f.name.Text);
        Assert.True(f.fraMain.Enabled);
    }

    [Fact]
    public void CancelledSelectionAddsNothing()
    {
        Dealer();
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => dlg.btnCancel.PerformClick());
        TestSupport.Answer = DialogResult.Yes;
        f.AddRecord();
        Assert.True(frmPart1.m_Cancel);
        Assert.False(f.fraMain.Enabled);
        Assert.False(frmPart1.mbAddFlag);
        f.SaveRecord();
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
    }

    [Fact]
    public void PartOneWithoutLocationOrSigningDateIsNotSaved()
    {
        Dealer();
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();
        TestSupport.Messages.Clear();
        f.SaveRecord();
        string message = TestSupport.Messages.Single();
        Assert.Contains("Location is Compulsory.", message);
        Assert.Contains("Date of Signing Audit Report in Form 704 is compulsory", message);
        Assert.Equal("Invalid data...", mdi.toolStripStatusLabel1.Text);
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
        Assert.True(frmPart1.mbAddFlag);
    }

    [Fact]
    public void PartOneWithANoFor2BoWithoutReasonOrALoneMinusAsExcessCreditIsNotSaved()
    {
        Dealer();
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();
        f.juridiction.Text = "09-Pune";
        f.signdate.Checked = true;
        f.part1_2b_oi.SelectedItem = "No";
        f.part1_tb2_xv_r.Text = "-";
        TestSupport.Messages.Clear();
        f.SaveRecord();
        string message = TestSupport.Messages.Single();
        Assert.Contains("Reason for certifcation Not Entered for section 2B(o)", message);
        Assert.Contains("Less: Excess Credit carried forward to subsequent tax period should be negative.", message);
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
    }

    /// <summary>
    /// CST sales at 5% under section 8(1) and section 5, as the return lists them: the rate-5
    /// lines of the generated audit carry them, net of the goods returned.
    /// </summary>
    [Fact]
    public void CstSalesAtFivePercentAreShownOnTheirRateLines()
    {
        Dealer();
        Row("formtype", "formname", "C Form Sales", "CSTSection", 1, "YearID", 5);
        Row("formtype", "formname", "Export Sales", "CSTSection", 5, "YearID", 5);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "BASIC", "Particular", "C Form Sales", "CSTPercentage", 5, "NetSalesAmount", 20000, "CSTTaxAmount", 1000);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "RETURN", "Particular", "C Form Sales", "CSTPercentage", 5, "NetSalesAmount", 2000, "CSTTaxAmount", 100);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "BASIC", "Particular", "Export Sales", "CSTPercentage", 5, "NetSalesAmount", 8000, "CSTTaxAmount", 400);
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        DataRow cst81 = Single("select * from AuditDetails09 where auditid=" + id + " and Section='CST81' and rate=5");
        Assert.Equal(18000m, Num(cst81, "Taxable1"));
        Assert.Equal(900m, Num(cst81, "Tax1"));
        DataRow cst85 = Single("select * from AuditDetails09 where auditid=" + id + " and Section='CST85' and rate=5");
        Assert.Equal(8000m, Num(cst85, "Taxable1"));
        Assert.Equal(400m, Num(cst85, "Tax1"));
    }

    /// <summary>
    /// Annexure A of a CST dealer: a VAT payment made 10 days before its due date bears no
    /// interest, and a return not taken into account (Consider off) gets no line, VAT or CST.
    /// </summary>
    [Fact]
    public void AnnexureAChargesNoInterestOnAnEarlyPaymentAndLeavesOutReturnsNotConsidered()
    {
        Dealer();
        TestSupport.Exec("update Customer set TINCST = '27222222222C'");
        Row("Payment", "CMasterID", 2, "PaymentType", "VAT", "Amount", 10000, "PaymentDate", new DateTime(2009, 7, 11));
        Row("CMaster", "CMasterID", 3, "CustomerCode", 201, "YearID", 5, "FillingType", "Quarterly", "ChallanType", "231",
            "FromDate", new DateTime(2009, 7, 1), "ToDate", new DateTime(2009, 9, 30), "DueDate", new DateTime(2009, 10, 21), "Consider", false, "Dirty", false);
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        DataRow vat = Single("select * from AnnexurePayment where auditid=" + id + " and PaymentType='VAT'");
        Assert.Equal(10000m, Num(vat, "TaxPaidAmount"));
        Assert.Equal(0m, Num(vat, "InterestAmount"));
        Assert.Equal(new DateTime(2009, 4, 1), Convert.ToDateTime(Single("select * from AnnexurePayment where auditid=" + id + " and PaymentType='CST'")["FromDate"]));
    }

    /// <summary>
    /// Schedule IV's last table (the CQB 78(2)(b) break-up): a line typed in it is saved under
    /// its own section, apart from the 78(2)(a) lines.
    /// </summary>
    [Fact]
    public void ScheduleIVLineOfTheLastTableIsSavedUnderItsOwnSection()
    {
        Dealer("234");
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmSch4 f = Open<frmSch4>();
        f.EditRecord();
        Click(f, "_cmd_53_Click");
        DataGridView grid = Get<DataGridView>(f, "Datagrid");
        grid.Rows.Clear();
        grid.Rows.Add();
        foreach (DataGridViewColumn c in grid.Columns)
            grid.Rows[0].Cells[c.Index].Value = c.Name.ToUpper() == "DESCRIPTION" ? "Interstate 2%" : "100";
        Click(f, "btnOk_Click");
        f.SaveRecord();

        Assert.Equal("Interstate 2%", Convert.ToString(Single("select * from AuditDetails09 where auditid=" + id + " and Section='CQB782b'")["description"]));
    }

    /// <summary>Schedule IV saved in Add: the new audit gets its schedule row under its new id.</summary>
    [Fact]
    public void ScheduleIVSavedInAddStoresTheScheduleRowOfTheNewAudit()
    {
        Dealer("234");
        AddAudit().Close();
        long id = frmPart1.Audit13newid;

        frmSch4 f = Open<frmSch4>();
        f.mbAddFlag = true;
        f.SaveRecord();

        long added = Convert.ToInt64(TestSupport.Query("select max(auditid) from Audit13new").Rows[0][0]);
        Assert.NotEqual(id, added);
        Assert.Equal(added.ToString(), f.auditid.Text);
        Single("select * from scheduleIV where auditid=" + added);
    }

    /// <summary>
    /// An exempted 25% sale of a Schedule IV dealer with a PercentageEOD share: 25% has no
    /// exempted line, so the whole sale and its tax stay on the 25% line of the other sales.
    /// </summary>
    [Fact]
    public void ExemptedSaleAtTwentyFivePercentStaysWholeOnItsRateLine()
    {
        Dealer("234");
        TestSupport.Exec("update Customer set EODType = 'Exemption'");
        TestSupport.Exec("update CMaster set PercentageEOD = 25 where CMasterID = 1");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "25", "NetSalesAmount", 10000, "VatTaxAmount", 2500, "Exempted", true);
        AddAudit();

        DataRow other = Single("select * from AuditDetails09 where auditid=" + frmPart1.Audit13newid + " and Section='OTHER' and Rate=25");
        Assert.Equal(new[] { 10000m, 2500m }, new[] { Num(other, "Taxable"), Num(other, "Tax") });
    }

    /// <summary>
    /// A plain 12.5% sale of a Schedule IV dealer, its rate stored as text, is saved on the
    /// 12.5% line of the other sales.
    /// </summary>
    [Fact]
    public void SaleAtTwelveAndAHalfPercentIsSavedOnItsRateLine()
    {
        Dealer("234");
        TestSupport.Exec("update Customer set EODType = 'Exemption'");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetSalesAmount", 10000, "VatTaxAmount", 1250, "Exempted", false);
        AddAudit();

        DataRow other = Single("select * from AuditDetails09 where auditid=" + frmPart1.Audit13newid + " and Section='OTHER' and Rate=12.5");
        Assert.Equal(new[] { 10000m, 1250m }, new[] { Num(other, "Taxable"), Num(other, "Tax") });
    }

    /// <summary>
    /// A Schedule IV dealer's 12.5% purchase and its return, the rate stored as text, are saved
    /// net on the 12.5% line of section IV 7.
    /// </summary>
    [Fact]
    public void ScheduleIVPurchaseAtTwelveAndAHalfPercentIsSavedNetOfItsReturn()
    {
        Dealer("234");
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetPurchaseAmount", 8000, "Setoff", 1000);
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "RETURN", "VATPErcentage", "12.5", "NetPurchaseAmount", 2000, "Setoff", 250);
        AddAudit();

        DataRow line = Single("select * from AuditDetails09 where auditid=" + frmPart1.Audit13newid + " and Section='SecionIV7' and Rate=12.5");
        Assert.Equal(new[] { 6000m, 750m }, new[] { Num(line, "Taxable"), Num(line, "Tax") });
    }

    /// <summary>
    /// A sales return whose rate column holds the discount marker is left out of the C_7 detail
    /// rows; the 12.5% sales are still listed.
    /// </summary>
    [Fact]
    public void DiscountSalesReturnIsLeftOutOfTheC7DetailRows()
    {
        Dealer();
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetSalesAmount", 10000, "VatTaxAmount", 1250);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "RETURN", "VATPErcentage", "Discount", "NetSalesAmount", 500);
        AddAudit();

        DataRow c7 = Single("select * from AuditDetails09 where auditid=" + frmPart1.Audit13newid + " and Section='C_7' and Rate=12.5");
        Assert.Equal(10000m, Num(c7, "Taxable"));
        Assert.Equal(1250m, Num(c7, "Tax"));
    }

    /// <summary>
    /// A 12.5% purchase and its return, the rate stored as text, are saved net on the 12.5%
    /// line of the C_9_A detail rows.
    /// </summary>
    [Fact]
    public void PurchaseReturnAtTwelveAndAHalfPercentIsTakenOffTheC9ALine()
    {
        Dealer();
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetPurchaseAmount", 8000, "Setoff", 1000);
        Row("CDetail", "CMasterID", 1, "EntryType", "PURCHASERD", "SubEntryType", "RETURN", "VATPErcentage", "12.5", "NetPurchaseAmount", 2000, "Setoff", 250);
        AddAudit();

        DataRow c9a = Single("select * from AuditDetails09 where auditid=" + frmPart1.Audit13newid + " and Section='C_9_A' and Rate=12.5");
        Assert.Equal(new[] { 6000m, 750m }, new[] { Num(c9a, "Taxable"), Num(c9a, "Tax") });
    }

    /// <summary>
    /// A Schedule IV dealer's section 8(1) sales: a plain line counts whole, an exempted line
    /// after it gives up its PercentageEOD share (25% of 8000).
    /// </summary>
    [Fact]
    public void CstSalesOfAScheduleIVDealerSplitOnlyTheExemptedLines()
    {
        Dealer("234");
        TestSupport.Exec("update Customer set TINCST = '27222222222C'");
        TestSupport.Exec("update CMaster set PercentageEOD = 25 where CMasterID = 1");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "BASIC", "CSTPercentage", 4, "NetSalesAmount", 10000, "CSTTaxAmount", 400, "Exempted", false);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "BASIC", "CSTPercentage", 4, "NetSalesAmount", 8000, "CSTTaxAmount", 320, "Exempted", true);
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();

        Assert.Equal(new[] { "16000", "640" }, new[] { f.part1_tb3_iii_a, f.part1_tb3_iv_a }.Select(t => t.Text));
    }

    /// <summary>
    /// An exempted CST sales return of a Schedule IV dealer takes its remaining share off the
    /// rate's sales (6000 less 3000), as a plain return does, and the rate's tax follows; at 2%
    /// too, that share stays in Part 1's CST turnover.
    /// </summary>
    [Theory]
    [InlineData(4, "120")]
    [InlineData(2, "60")]
    public void CstSalesReturnOfAScheduleIVDealerIsTakenOffItsExemptedSales(int rate, string tax)
    {
        Dealer("234");
        TestSupport.Exec("update Customer set TINCST = '27222222222C'");
        TestSupport.Exec("update CMaster set PercentageEOD = 25 where CMasterID = 1");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "BASIC", "CSTPercentage", rate, "NetSalesAmount", 8000, "CSTTaxAmount", 80 * rate, "Exempted", true);
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESUS81", "SubEntryType", "RETURN", "CSTPercentage", rate, "NetSalesAmount", 4000, "CSTTaxAmount", 40 * rate, "Exempted", true);
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();

        Assert.Equal(new[] { "3000", tax }, new[] { f.part1_tb3_iii_a, f.part1_tb3_iv_a }.Select(t => t.Text));
    }

    /// <summary>
    /// A plain 12.5% sale of a Schedule IV dealer, its rate stored as text, passes the selection
    /// and fills Part 1's Table 2 (iii) and (iv).
    /// </summary>
    [Fact]
    public void ScheduleIVSaleAtTwelveAndAHalfPercentFillsPart1Table2()
    {
        Dealer("234");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESTAXABLE", "SubEntryType", "BASIC", "VATPErcentage", "12.5", "NetSalesAmount", 10000, "VatTaxAmount", 1250, "Exempted", false);
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();

        Assert.Equal(new[] { "10000", "1250" }, new[] { f.part1_tb2_iii_a, f.part1_tb2_iv_a }.Select(t => t.Text));
    }

    /// <summary>
    /// A composition retailer (232) with a baker's 4% sales: its turnover and tax go to Part 1's
    /// Table 2 (iii) and (iv).
    /// </summary>
    [Fact]
    public void CompositionRetailerSalesFillPart1Table2()
    {
        Dealer("232");
        TestSupport.Exec("update Customer set RetailerType = 'Retailer'");
        Row("CDetail", "CMasterID", 1, "EntryType", "SALESCOMPOSITION", "SubEntryType", "BASIC", "CompType", "Baker", "VATPErcentage", "4", "NetSalesAmount", 10000);
        frmPart1 f = Open<frmPart1>();
        WhenShown<frmSelectAudit13new1>(dlg => Select(dlg, "201"));
        f.AddRecord();

        Assert.Equal(new[] { "10000", "400" }, new[] { f.part1_tb2_iii_a, f.part1_tb2_iv_a }.Select(t => t.Text));
    }
}
