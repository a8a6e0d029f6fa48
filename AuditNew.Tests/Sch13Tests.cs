using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AuditNew;
using Xunit;

/// <summary>
/// The 2012-13 schedules I, II, III, IV and VI: opened from MDIMain's menu for a saved audit
/// (as Part 1 leaves it: the audit shown, its detail lines loaded), a figure and a detail line
/// changed, saved through the toolbar commands; then the schedule row, its AuditDetails13new
/// lines and the Part 1 cells linked from it. Then the rules the saves rest on.
/// </summary>
public class Sch13Tests : IDisposable
{
    MDIMain mdi;

    public void Dispose()
    {
        if (mdi != null)
            mdi.Dispose();
    }

    /// <summary>Audit 1 of 2012-13 with its Part 1 row and an empty row in every schedule.</summary>
    static void SavedAudit(string challantype, string mixchallantype)
    {
        TestSupport.FreshDatabase();
        TestSupport.Exec("insert into Audit13new (auditid, Name, FromDate, ToDate, ChallanType, Mixchallantype, CustomerCode, YearID, tinvat) values (1, 'Shree Traders', @f, @t, @c, @m, 101, 8, '27111111111V')",
            "@f", new DateTime(2012, 4, 1), "@t", new DateTime(2013, 3, 31), "@c", challantype, "@m", mixchallantype);
        TestSupport.Exec("insert into part1new13 (auditid) values (1)");
        foreach (string table in new[] { "scheduleInew13", "scheduleIInew13", "scheduleIIInew13", "scheduleIVnew13", "scheduleVInew13" })
            TestSupport.Exec("insert into " + table + " (auditid) values (1)");
    }

    static void Figures(string table, string set)
    {
        TestSupport.Exec("update " + table + " set " + set + " where auditid = 1");
    }

    static void Detail(long auditid, string section, int id, double rate, long taxable, long tax, long taxable1, long tax1)
    {
        TestSupport.Exec("insert into AuditDetails13new (auditid, ID, Section, description, rate, taxable, Tax, Setoff, taxable1, qty, tax1, SetOff1, Diff, Gross) values (@a, @id, @s, '', @r, @t, @x, 0, @t1, 0, @x1, 0, @d, 0)",
            "@a", auditid, "@id", id, "@s", section, "@r", rate, "@t", taxable, "@x", tax, "@t1", taxable1, "@x1", tax1, "@d", tax1 - tax);
    }

    static DataRow Row(string sql)
    {
        DataTable t = TestSupport.Query(sql);
        Assert.Equal(1, t.Rows.Count);
        return t.Rows[0];
    }

    static double Num(DataRow row, string column)
    {
        return Convert.ToDouble(row[column]);
    }

    /// <summary>
    /// What Part 1 does when it shows audit 1: the audit's detail lines are loaded and the
    /// schedule entries of its challan types are enabled. Then the entry is clicked.
    /// </summary>
    T Open<T>(string entry, string challantype, string mixchallantype, long id = 1) where T : Form
    {
        frmPart1New13.Audit13newid = id;
        new LoadAuditDetail().LoadAuditDetail1new13(false, true, challantype);
        mdi = new MDIMain();
        mdi.Show();
        mdi.setPartIIIOpnew13(challantype, mixchallantype, id);
        ToolStripItem item = Entry(entry);
        Assert.True(item.Enabled);
        item.PerformClick();
        Application.DoEvents();
        return mdi.MdiChildren.OfType<T>().Single();
    }

    ToolStripItem Entry(string text)
    {
        return TestSupport.Entry(mdi, "Audit 2012-13", text);
    }

    static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static void Click(object o, string handler)
    {
        o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
    }

    static void Type(object form, string box, string text)
    {
        Get<TextBox>(form, box).Text = text;
    }

    /// <summary>A cell of the open detail grid typed into and left, as the user does.</summary>
    static void EditCell(object form, int row, string column, string value)
    {
        DataGridView grid = Get<DataGridView>(form, "Datagrid");
        Assert.True(grid.Rows.Count > row, string.Join("\n", TestSupport.Messages));
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.Rows[row].Cells[column].Value = value;
        form.GetType().GetMethod("Datagrid_CellValidated", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
    }

    static void Save(AuditNew.Interfaces.Itest form)
    {
        TestSupport.Messages.Clear();
        form.SaveRecord();
        Assert.Equal(new[] { "Record saved successfully." }, TestSupport.Messages.ToArray());
    }

    [Fact]
    public void ScheduleISavesFigureDetailLinesAndLinksPart1()
    {
        SavedAudit("231", "");
        Figures("scheduleInew13", "GTOBooks_1a_r = 1000, GTOBooks_1a_a = 1000");
        Detail(1, "C_7", 1, 12.5, 800, 100, 800, 100);
        Detail(1, "D", 1, 5, 400, 20, 400, 40);
        frmSch1New13 f = Open<frmSch1New13>("Schedule I", "231", "");
        Assert.Equal("1000", Get<TextBox>(f, "GTOBooks_1a_a").Text);

        f.EditRecord();
        Type(f, "GTOBooks_1a_a", "1500");
        Click(f, "_cmd_0_Click");
        EditCell(f, 0, "TAXABLE1", "1200");
        Click(f, "btnOk_Click_1");
        Save(f);

        DataRow s = Row("select * from scheduleInew13 where auditid = 1");
        Assert.Equal(1500, Num(s, "GTOBooks_1a_a"));
        Assert.Equal(1200, Num(s, "sch1_2Taxable1"));
        Assert.Equal(150, Num(s, "sch1_2Tax1"));
        DataRow c7 = Row("select * from AuditDetails13new where auditid = 1 and Section = 'C_7'");
        Assert.Equal(1200, Num(c7, "taxable1"));
        Assert.Equal(150, Num(c7, "tax1"));
        Assert.Equal(50, Num(c7, "Diff"));                          // of the recomputed taxes
        Row("select * from AuditDetails13new where auditid = 1 and Section = 'D'");
        DataRow p = Row("select * from part1new13 where auditid = 1");
        Assert.Equal(1000, Num(p, "part1_tb2_i_r"));
        Assert.Equal(1500, Num(p, "part1_tb2_i_a"));
        // Table 2 iv: the schedule I tax plus the tax of the D/SI233/Other/DEF lines.
        Assert.Equal(150 + 40, Num(p, "part1_tb2_iv_a"));
    }

    /// <summary>
    /// A detail line the database refuses on Save is reported, and the save is not reported as
    /// done.
    /// </summary>
    [Fact]
    public void ScheduleIReportsADetailLineTheDatabaseRefuses()
    {
        SavedAudit("231", "");
        Detail(1, "C_7", 1, 12.5, 800, 100, 800, 100);
        frmSch1New13 f = Open<frmSch1New13>("Schedule I", "231", "");
        TestSupport.Exec("create trigger refuse before insert on AuditDetails13new begin select raise(abort, 'line refused'); end");
        f.EditRecord();
        Click(f, "_cmd_0_Click");
        EditCell(f, 0, "TAXABLE1", "1200");
        Click(f, "btnOk_Click_1");
        TestSupport.Messages.Clear();
        f.SaveRecord();

        Assert.Contains(TestSupport.Messages, m => m.Contains("line refused"));
        Assert.DoesNotContain("Record saved successfully.", TestSupport.Messages);
    }

    /// <summary>An audit whose id is above 32767 is deleted from Schedule I with its rows.</summary>
    [Fact]
    public void ScheduleIDeletesAnAuditWhoseIdIsAbove32767()
    {
        SavedAudit("231", "");
        foreach (string table in new[] { "Audit13new", "part1new13", "scheduleInew13", "scheduleIInew13", "scheduleIIInew13", "scheduleIVnew13", "scheduleVInew13" })
            TestSupport.Exec("update " + table + " set auditid = 40000");
        frmSch1New13 f = Open<frmSch1New13>("Schedule I", "231", "", 40000);
        Assert.Equal("40000", f.auditid.Text);
        f.DeleteRecord();
        Assert.Empty(TestSupport.Query("select * from Audit13new").Rows);
        Assert.Empty(TestSupport.Query("select * from scheduleInew13").Rows);
        Assert.Equal(0, frmPart1New13.Audit13newid);
    }

    [Fact]
    public void ScheduleIISavesFigureDetailLinesAndLinksPart1()
    {
        SavedAudit("232", "");
        Figures("scheduleIInew13", "sch2_1_r = 2000, sch2_1_a = 2000");
        Detail(1, "D", 1, 5, 2000, 100, 2000, 100);
        Detail(1, "S2_11", 1, 1, 500, 5, 500, 5);
        frmSch2New13 f = Open<frmSch2New13>("Schedule II", "232", "");
        Assert.Equal(2000, Convert.ToDouble(Get<TextBox>(f, "sch2_1_a").Text));

        f.EditRecord();
        Type(f, "sch2_1_a", "2600");
        Click(f, "_cmd_1_Click");
        EditCell(f, 0, "TAXABLE1", "2600");
        Click(f, "btnOk_Click");
        Save(f);

        DataRow s = Row("select * from scheduleIInew13 where auditid = 1");
        Assert.Equal(2600, Num(s, "sch2_1_a"));
        Assert.Equal(2600, Num(s, "sch2_3_a"));
        Assert.Equal(600, Num(s, "sch2_1_diff"));
        Assert.Equal(130, Num(s, "sch2_13b_a_a"));
        DataRow d = Row("select * from AuditDetails13new where auditid = 1 and Section = 'D'");
        Assert.Equal(2600, Num(d, "taxable1"));
        Assert.Equal(130, Num(d, "tax1"));
        Assert.Equal(30, Num(d, "Diff"));
        Row("select * from AuditDetails13new where auditid = 1 and Section = 'S2_11'");
        DataRow p = Row("select * from part1new13 where auditid = 1");
        Assert.Equal(2600, Num(p, "part1_tb2_i_a"));
        Assert.Equal(130, Num(p, "part1_tb2_iv_a"));
    }

    [Fact]
    public void ScheduleIIISavesFigureDetailLinesAndLinksPart1()
    {
        SavedAudit("233", "");
        Figures("scheduleIIInew13", "sch3_1a_r = 3000, sch3_1a_a = 3000");
        Detail(1, "SI233", 1, 5, 2000, 100, 2000, 100);
        Detail(1, "S3_7", 1, 12.5, 800, 100, 800, 100);
        frmSch3New13 f = Open<frmSch3New13>("Schedule III", "233", "");
        Assert.Equal("3000", Get<TextBox>(f, "sch3_1a_a").Text);

        f.EditRecord();
        Type(f, "sch3_1a_a", "3500");
        Click(f, "cmd_33_Click");
        EditCell(f, 0, "TAXABLE1", "2400");
        Click(f, "btnOk_Click");
        Save(f);

        DataRow s = Row("select * from scheduleIIInew13 where auditid = 1");
        Assert.Equal(3500, Num(s, "sch3_1a_a"));
        Assert.Equal(500, Num(s, "sch3_1a_diff"));
        Assert.Equal(3500, Num(s, "sch3_1c_a"));
        Assert.Equal(120, Num(s, "sch3_9ba_a"));
        DataRow si = Row("select * from AuditDetails13new where auditid = 1 and Section = 'SI233'");
        Assert.Equal(2400, Num(si, "taxable1"));
        Assert.Equal(120, Num(si, "tax1"));
        Assert.Equal(100, Num(Row("select * from AuditDetails13new where auditid = 1 and Section = 'S3_7'"), "tax1"));
        DataRow p = Row("select * from part1new13 where auditid = 1");
        Assert.Equal(3000, Num(p, "part1_tb2_i_r"));
        Assert.Equal(3500, Num(p, "part1_tb2_i_a"));
        Assert.Equal(120, Num(p, "part1_tb2_iv_a"));

        // A second save replaces the lines; it does not add to them.
        f.EditRecord();
        Save(f);
        Assert.Equal(2, TestSupport.Query("select * from AuditDetails13new where auditid = 1").Rows.Count);
    }

    [Fact]
    public void ScheduleIVSavesFigureDetailLinesAndLinksPart1()
    {
        SavedAudit("234", "");
        Figures("scheduleIVnew13", "sch4_4_a_r = 4000, sch4_4_a_a = 4000");
        Detail(1, "CQB782a", 1, 5, 1000, 50, 1000, 50);
        Detail(1, "CQB782b", 1, 2, 500, 10, 500, 10);
        frmSch4New13 f = Open<frmSch4New13>("Schedule IV", "234", "");
        Assert.Equal("4000", Get<TextBox>(f, "sch4_4_a_a").Text);

        f.EditRecord();
        Type(f, "sch4_4_a_a", "4400");
        Click(f, "_cmd_51_Click");
        EditCell(f, 0, "TAXABLE1", "1600");
        Click(f, "btnOk_Click");
        Save(f);

        Assert.Equal(4400, Num(Row("select * from scheduleIVnew13 where auditid = 1"), "sch4_4_a_a"));
        DataRow a = Row("select * from AuditDetails13new where auditid = 1 and Section = 'CQB782a'");
        Assert.Equal(1600, Num(a, "taxable1"));
        Assert.Equal(80, Num(a, "tax1"));
        DataRow p = Row("select * from part1new13 where auditid = 1");
        Assert.Equal(4400, Num(p, "part1_tb2_i_a"));
        // Table 4: the ceiling of benefits from the CQB 78(2)(a) and (b) lines.
        Assert.Equal(80, Num(p, "TotalCeilingBST_a"));
        Assert.Equal(10, Num(p, "TotalCeilingCST_a"));
        Assert.Equal(90, Num(p, "TotalCeilingAmount_a"));
    }

    /// <summary>
    /// Schedule IV as shown: 4(c) is 4(a) less 4(b) and 4(b) keeps its figure; item 12's COE
    /// No. repeats the certificate of entitlement number. Grid amounts with paise are taken,
    /// and the schedule boxes get the tax totals in whole rupees.
    /// </summary>
    [Fact]
    public void ScheduleIVShowsItsFiguresAndTakesPaiseInItsGrid()
    {
        SavedAudit("234", "");
        Figures("scheduleIVnew13", "sch4_4_a_r = 4000, sch4_4_b_r = 1000, sch4_ECNo3 = 'EC3', sch4_COENo3 = '33', sch4_COENo5 = '33'");
        frmSch4New13 f = Open<frmSch4New13>("Schedule IV", "234", "");
        Assert.Equal("1000", Get<TextBox>(f, "sch4_4_b_r").Text);
        Assert.Equal("3000", Get<TextBox>(f, "sch4_4_b_r1").Text);
        Assert.Equal("33", Get<TextBox>(f, "sch4_COENo5").Text);
        f.EditRecord();
        Save(f);
        Assert.Equal(1000, Num(Row("select * from scheduleIVnew13 where auditid = 1"), "sch4_4_b_r"));

        f.EditRecord();
        TestSupport.Messages.Clear();
        Click(f, "_cmd_48_Click");
        EditCell(f, 0, "RATE", "5");
        EditCell(f, 0, "TAXABLE1", "2000.50");
        EditCell(f, 0, "TAX", "40.60");
        Assert.Equal("41", Get<TextBox>(f, "sch4_9b_a_r").Text);
        Assert.Equal("100", Get<TextBox>(f, "sch4_9b_a_a").Text);
        Assert.Empty(TestSupport.Messages);
    }

    [Fact]
    public void ScheduleVISavesFigureDetailLinesAndLinksPart1()
    {
        SavedAudit("231", "235");
        TestSupport.Exec("update Audit13new set tincst = '27111111111C' where auditid = 1");
        Figures("scheduleVInew13", "sch6_1a_r = 9000, sch6_1a_a = 9000");
        Detail(1, "CST81", 1, 2, 1000, 20, 1000, 20);
        frmSch6New13 f = Open<frmSch6New13>("Schedule VI", "231", "235");
        Assert.Equal("9000", Get<TextBox>(f, "sch6_1a_a").Text);

        f.EditRecord();
        Type(f, "sch6_1a_a", "9600");
        Click(f, "cmd_1_Click");
        EditCell(f, 0, "TAXABLE1", "1500");
        Click(f, "btnOk_Click");
        Save(f);

        DataRow s = Row("select * from scheduleVInew13 where auditid = 1");
        Assert.Equal(9600, Num(s, "sch6_1a_a"));
        Assert.Equal(30, Num(s, "sch6_cst81a"));
        DataRow c = Row("select * from AuditDetails13new where auditid = 1 and Section = 'CST81'");
        Assert.Equal(1500, Num(c, "taxable1"));
        Assert.Equal(30, Num(c, "tax1"));
        // Table 3 (CST): i is turnover 1a, iii is i less the deductions, iv the CST lines' tax.
        DataRow p = Row("select * from part1new13 where auditid = 1");
        Assert.Equal(9600, Num(p, "part1_tb3_i_a"));
        Assert.Equal(9600, Num(p, "part1_tb3_iii_a"));
        Assert.Equal(30, Num(p, "part1_tb3_iv_a"));
        Assert.Equal(600, Num(p, "part1_tb3_i_diff"));
    }

    [Fact]
    public void ScheduleVIReportsADetailLineTheDatabaseRefuses()
    {
        SavedAudit("231", "235");
        TestSupport.Exec("update Audit13new set tincst = '27111111111C' where auditid = 1");
        Detail(1, "CST81", 1, 2, 1000, 20, 1000, 20);
        frmSch6New13 f = Open<frmSch6New13>("Schedule VI", "231", "235");
        TestSupport.Exec("create trigger refuse before insert on AuditDetails13new begin select raise(abort, 'line refused'); end");
        f.EditRecord();
        Click(f, "cmd_1_Click");
        EditCell(f, 0, "TAXABLE1", "1500");
        Click(f, "btnOk_Click");
        TestSupport.Messages.Clear();
        f.SaveRecord();

        Assert.Contains(TestSupport.Messages, m => m.Contains("line refused"));
        Assert.DoesNotContain("Record saved successfully.", TestSupport.Messages);
    }

    /// <summary>
    /// Schedule VI's grids: a line is added after a typed one and a line left blank is not saved;
    /// a grid opened while another is open writes only its own figures; Cancel puts back the
    /// figures its running totals changed.
    /// </summary>
    [Fact]
    public void ScheduleVIGridsAddLinesSkipBlankOnesAndCancelPutsFiguresBack()
    {
        SavedAudit("231", "235");
        TestSupport.Exec("update Audit13new set tincst = '27111111111C' where auditid = 1");
        Detail(1, "C_7", 1, 5, 100, 5, 100, 5);
        frmSch6New13 f = Open<frmSch6New13>("Schedule VI", "231", "235");
        f.EditRecord();
        Type(f, "sch6_1a_r", " -5a00");   // pasted: the box keeps the digits and the leading minus
        Assert.Equal("-500", Get<TextBox>(f, "sch6_1a_r").Text);
        Click(f, "cmd_1_Click");
        EditCell(f, 0, "RATE", "2");
        EditCell(f, 0, "TAXABLE1", "1500");
        Click(f, "addNewRowToolStripMenuItem_Click");
        Assert.Equal(2, Get<DataGridView>(f, "Datagrid").Rows.Count);
        Click(f, "btnOk_Click");
        string cst82a = Get<TextBox>(f, "sch6_cst82a").Text, cst85a = Get<TextBox>(f, "sch6_cst85a").Text;
        Click(f, "cmd_2_Click");
        Click(f, "cmd_3_Click");
        EditCell(f, 0, "RATE", "2");
        EditCell(f, 0, "TAXABLE1", "500");
        Assert.Equal(cst82a, Get<TextBox>(f, "sch6_cst82a").Text);
        Click(f, "btnCancel_Click");
        Assert.Equal("30", Get<TextBox>(f, "sch6_cst81a").Text);
        Assert.Equal(cst85a, Get<TextBox>(f, "sch6_cst85a").Text);
        Save(f);

        Assert.Single(TestSupport.Query("select * from AuditDetails13new where auditid = 1 and Section = 'CST81'").Rows);
        Assert.Equal(30, Num(Row("select * from scheduleVInew13 where auditid = 1"), "sch6_cst81a"));
    }

    /// <summary>
    /// The break-ups whose running totals fill a schedule figure: Cancel puts the figure back, as
    /// the break-up itself is left as it was.
    /// </summary>
    [Theory]
    [InlineData("231", "Schedule I", "_cmd_0_Click", "sch1_2Tax1")]
    [InlineData("231", "Schedule I", "_cmd_1_Click", "sch1_5a_pa")]
    [InlineData("232", "Schedule II", "_cmd_1_Click", "sch2_13b_a_a")]
    [InlineData("232", "Schedule II", "_cmd_2_Click", "sch2_12a_pa")]
    [InlineData("233", "Schedule III", "cmd_33_Click", "sch3_9ba_a")]
    [InlineData("233", "Schedule III", "cmd_32_Click", "sch3_8ap_a")]
    [InlineData("234", "Schedule IV", "_cmd_48_Click", "sch4_9b_a_a")]
    [InlineData("234", "Schedule IV", "_cmd_50_Click", "sch4_8a_pa")]
    public void BreakUpCancelPutsTheScheduleFigureBack(string challantype, string entry, string grid, string field)
    {
        SavedAudit(challantype, "");
        Form f = Open<Form>(entry, challantype, "");
        ((AuditNew.Interfaces.Itest)f).EditRecord();
        string before = Get<TextBox>(f, field).Text;
        Click(f, grid);
        EditCell(f, 0, "RATE", "5");
        EditCell(f, 0, "TAXABLE1", "4000");
        Assert.NotEqual(before, Get<TextBox>(f, field).Text);
        Click(f, "btnCancel_Click");
        Assert.Equal(before, Get<TextBox>(f, field).Text);
    }

    [Fact]
    public void ScheduleEntriesOpenOnlyForTheAuditsChallanTypes()
    {
        TestSupport.FreshDatabase();
        mdi = new MDIMain();
        string[] entries = { "Schedule I", "Schedule II", "Schedule III", "Schedule IV", "Schedule VI" };
        Assert.All(entries, e => Assert.False(Entry(e).Enabled));
        mdi.setPartIIIOpnew13("232", "235", 1);
        Assert.Equal(new[] { false, true, false, false, false }, entries.Select(e => Entry(e).Enabled).ToArray());
        mdi.setPartIIIOpnew13("232", "235", 0);
        Assert.All(entries, e => Assert.False(Entry(e).Enabled));
    }

    /// <summary>
    /// Part 1's save runs the schedules it never shows: each moveRecod takes its own sections of
    /// the loaded detail lines and SaveGrid writes them under the audit, numbered per section;
    /// lines of no schedule (E_9) are left to Part 1.
    /// </summary>
    [Fact]
    public void PartOneSaveWritesEachScheduleSectionsHeadless()
    {
        TestSupport.FreshDatabase();
        string[] sections = { "C_7", "C_9_A", "D", "S2_11", "SI233", "S3_7", "DEF", "OTHER", "SecionIV7", "CQB782a", "CQB782b", "CST81", "CST82", "CST85", "E_9" };
        foreach (string section in sections)
            Detail(7, section, 1, 5, 100, 5, 100, 5);
        Detail(7, "SI233", 2, 12.5, 80, 10, 80, 10);
        frmPart1New13.Audit13newid = 7;
        new LoadAuditDetail().LoadAuditDetail1new13(false, true, "233");
        TestSupport.Exec("delete from AuditDetails13new");

        frmSch1New13 sch1 = new frmSch1New13();
        sch1.moveRecod();
        sch1.SaveGrid();
        frmSch2New13 sch2 = new frmSch2New13();
        sch2.moveRecod();
        sch2.SaveGrid();
        frmSch3New13 sch3 = new frmSch3New13();
        sch3.moveRecod();
        sch3.SaveGrid();
        frmSch4New13 sch4 = new frmSch4New13();
        sch4.moveRecod();
        sch4.SaveGrid();
        frmSch6New13 sch6 = new frmSch6New13();
        sch6.moveRecod();
        sch6.SaveGrid();

        DataTable t = TestSupport.Query("select auditid, Section, ID, rate from AuditDetails13new");
        string[] saved = t.Rows.Cast<DataRow>().Select(r => r["Section"] + "/" + r["ID"]).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        string[] expected = sections.Where(x => x != "E_9").Select(x => x + "/1").Concat(new[] { "SI233/2" }).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        Assert.Equal(expected, saved);
        Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal(7L, Convert.ToInt64(r["auditid"])));
        Assert.Equal(12.5, Convert.ToDouble(t.Select("Section = 'SI233' and ID = 2")[0]["rate"]));
        Assert.Empty(TestSupport.Messages);
    }

    /// <summary>
    /// Schedule III, item 9: 9bg totals the tax credits 9ba to 9bh3, 9ah the liabilities; the
    /// gap between them is the refund (9cc) or the amount payable (9cd), never both.
    /// </summary>
    [Fact]
    public void ScheduleIIITotalsCreditsAndSplitsBalance()
    {
        TestSupport.FreshDatabase();
        frmSch3New13 f = new frmSch3New13();
        Type(f, "sch3_9ab_a", "400");
        Type(f, "sch3_9ba_a", "100");
        Type(f, "sch3_9bh1_a", "50");
        Type(f, "sch3_9bh3_a", "25");
        Assert.Equal("175", Get<TextBox>(f, "sch3_9bg_a").Text);
        Assert.Equal("175", Get<TextBox>(f, "sch3_9ca_a").Text);
        Assert.Equal("400", Get<TextBox>(f, "sch3_9cb_a").Text);
        Assert.Equal("0", Get<TextBox>(f, "sch3_9cc_a").Text);
        Assert.Equal("225", Get<TextBox>(f, "sch3_9cd_a").Text);
        Assert.Equal("25", Get<TextBox>(f, "sch3_9bh3_diff").Text);

        Type(f, "sch3_9bh2_a", "300");
        Assert.Equal("75", Get<TextBox>(f, "sch3_9cc_a").Text);
        Assert.Equal("0", Get<TextBox>(f, "sch3_9cd_a").Text);
        // A figure box keeps digits and a leading minus only.
        Type(f, "sch3_1b_r", "1,2a0");
        Assert.Equal("120", Get<TextBox>(f, "sch3_1b_r").Text);
        Assert.Empty(TestSupport.Messages);
    }

    /// <summary>
    /// Schedule II: 3 is 1 less 2, 13b totals the tax credits, 13c(c)/(d) take the gap between
    /// the 13b and 13a totals on one side only; every difference is audited less returned.
    /// </summary>
    [Fact]
    public void ScheduleIIComputesNetTurnoverAndBalance()
    {
        TestSupport.FreshDatabase();
        frmSch2New13 f = new frmSch2New13();
        Type(f, "sch2_1_r", "1000");
        Type(f, "sch2_2_r", "200");
        Type(f, "sch2_1_a", "1100");
        Assert.Equal("800", Get<TextBox>(f, "sch2_3_r").Text);
        Assert.Equal("1100", Get<TextBox>(f, "sch2_3_a").Text);
        Assert.Equal("300", Get<TextBox>(f, "sch2_3_diff").Text);

        Type(f, "sch2_13a_b_a", "50");
        Type(f, "sch2_13b_a_a", "30");
        Type(f, "sch2_13b_h_a", "5");
        Assert.Equal("35", Get<TextBox>(f, "sch2_13b_g_a").Text);
        Assert.Equal("0", Get<TextBox>(f, "sch2_13c_c_a").Text);
        Assert.Equal("15", Get<TextBox>(f, "sch2_13c_d_a").Text);
        Type(f, "sch2_13b_b_a", "40");
        Assert.Equal("25", Get<TextBox>(f, "sch2_13c_c_a").Text);
        Assert.Equal("0", Get<TextBox>(f, "sch2_13c_d_a").Text);
        Assert.Empty(TestSupport.Messages);
    }

    [Fact]
    public void ScheduleIReportsAFigureItCannotStore()
    {
        SavedAudit("231", "");
        Figures("scheduleInew13", "GTOBooks_1a_r = 1000, GTOBooks_1a_a = 1000");
        frmSch1New13 f = Open<frmSch1New13>("Schedule I", "231", "");
        f.EditRecord();
        Type(f, "GTOBooks_1a_a", "1500.50");                       // paise in a whole-rupee column
        TestSupport.Messages.Clear();
        f.SaveRecord();
        // The figure cannot be stored: the user is told so, as for any other failed save.
        Assert.Contains(TestSupport.Messages, m => m.Contains("GTOBooks_1a_a"));
    }

    /// <summary>Schedule IV saved in Add: the new audit gets its schedule row under its new id.</summary>
    [Fact]
    public void ScheduleIVSavedInAddStoresTheScheduleRowOfTheNewAudit()
    {
        SavedAudit("234", "");
        frmSch4New13 f = Open<frmSch4New13>("Schedule IV", "234", "");
        f.mbAddFlag = true;
        TestSupport.Messages.Clear();
        f.SaveRecord();

        long added = Convert.ToInt64(TestSupport.Query("select max(auditid) from Audit13new").Rows[0][0]);
        Assert.NotEqual(1, added);
        Assert.Equal(added.ToString(), f.auditid.Text);
        Row("select * from scheduleIVnew13 where auditid = " + added);
        Assert.False(f.mbAddFlag, string.Join("|", TestSupport.Messages));
    }
}
