/*
 * Exercises the Find, Browse and pick-list dialogs against a freshly built database. Each test
 * seeds rows through TestSupport.Exec, opens a data form inside a new MDIMain and triggers the
 * dialog as the toolbar or a function key would. It then checks which keys the form was asked to
 * display. AuditForm and ReturnForm record every DisplayRecord call in Displayed by reading the
 * static key that frmBrowse or frmComputationBrowse leaves behind, so each hand-back is observed
 * through those shared statics. Private controls are reached by reflection, and modal dialogs are
 * driven by OnDialog, which has to be armed before ShowDialog because ShowDialog blocks until the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AuditNew;
using AuditNew.Interfaces;
using Xunit;

/// <summary>
/// Find, Browse and the F2/F3/F12 pick lists, driven from a data form the way the toolbar and the
/// function keys drive them.
/// </summary>
public class DialogsTests
{
    /// <summary>
    /// A data form as the toolbar sees it: Find and Browse are those of frmPart1New13 (same SQL),
    /// DisplayRecord shows the audit whose key frmBrowse.str_id holds.
    /// </summary>
    class AuditForm : Form, Itest
    {
        /// <summary>
        /// Keys passed to DisplayRecord, in call order. Tests compare the whole sequence, so a key
        /// displayed twice appears twice, and a step that displays nothing leaves no entry.
        /// </summary>
        public readonly List<int> Displayed = new List<int>();

        public void FindRecord()
        {
            // Passing this form as the caller is what lets the dialog's results reach Displayed
            // through DisplayRecord.
            frmFind ofrmFind = new frmFind(this);
            // AuditID is the first selected column, which is why the key test expects field index
            // 0 to be selected when the dialog opens.
            string strSelect = "SELECT audit13new.AuditID, Audit13new.Name, Audit13new.tinvat,";
            strSelect += " YearMaster.YearFrom,YearMaster.YearTo, Audit13new.CAName as [Name of CA]";
            strSelect += " FROM dbo.Audit13new INNER JOIN";
            strSelect += " dbo.YearMaster ON dbo.audit13new.YearID = dbo.YearMaster.YearID";
            ofrmFind.FillDataGrid(strSelect);
            ofrmFind.MdiParent = MdiParent;
            ofrmFind.Show();
        }

        public virtual void BrowseRecord()
        {
            new Function().BrowseFlag = 1;
            frmBrowse objList = new frmBrowse(this);
            // The inner join to part1new13 lists only audits that have such a row, so SaveAudits
            // adds one per audit. The order by name makes the grid's row indexes follow names
            // rather than keys, and the Browse test's row numbers rely on that.
            objList.FillDataGrid("Select Audit13new.auditid,Audit13new.name,Audit13new.Challantype AS FType,Audit13new.tinvat,Audit13new.caname,YearMaster.YearFromTo,part1new13.trans_yes AS Finished,part1new13.transID AS Ack_No,CASE WHEN trans_yes =  1 THEN convert(varchar(11),part1new13.transDate,103) ELSE '' END as Ack_Date FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid INNER JOIN YearMaster ON Audit13new.yearid = YearMaster.YearID order by Audit13new.name");
            objList.MdiParent = MdiParent;
            objList.Show();
        }

        public virtual void DisplayRecord()
        {
            // Convert.ToInt32 throws if the static key is not numeric, which fails the test at the
            // moment of display.
            Displayed.Add(Convert.ToInt32(frmBrowse.str_id));
        }

        /// <summary>
        /// Only Find, Browse, Display and Close are exercised; the remaining toolbar actions do
        /// nothing here.
        /// </summary>
        public void AddRecord() { }
        public void EditRecord() { }
        public void SaveRecord() { }
        public void DeleteRecord() { }
        public void CancelRecord() { }
        public void PrintRecord() { }
        public void RefreshRecord() { }
        public void CloseForm() { Close(); }
    }

    /// <summary>frmRegReturnAnn's Browse and the key its DisplayRecord reads.</summary>
    class ReturnForm : AuditForm
    {
        public override void BrowseRecord()
        {
            // No SQL is handed over as it is for frmBrowse; the computation test still finds two
            // rows, so this dialog loads its own list.
            frmComputationBrowse objChild = new frmComputationBrowse(this);
            objChild.MdiParent = MdiParent;
            objChild.Show();
        }

        public override void DisplayRecord()
        {
            // Reads frmComputationBrowse.ID instead of frmBrowse.str_id; the computation test
            // checks that both statics hold the picked key.
            Displayed.Add(Convert.ToInt32(frmComputationBrowse.ID));
        }
    }

    /// <summary>
    /// Shared by the static helpers and replaced by each OpenForm call; every test disposes it in
    /// its finally block, which also closes the data form and dialogs parented to it.
    /// </summary>
    static MDIMain mdi;

    /// <summary>The main window with the data form open in it, over three saved audits.</summary>
    static T OpenForm<T>(T form) where T : Form
    {
        // A new main window per test keeps MdiChildren limited to this test's forms, which
        // Child<T> depends on because it uses Single.
        mdi = new MDIMain();
        mdi.Show();
        form.MdiParent = mdi;
        form.Show();
        return form;
    }

    static void SaveAudits()
    {
        // YearMaster comes with the schema: 8 is 2012-2013.
        string[] names = { "ABHAY TRADERS", "XYZ STORES", "ABC AGENCIES" };
        // Keys are 1 to 3 in array order, so the names at index 0 and 2 (keys 1 and 3) are the two
        // that begin with AB and key 2 does not.
        for (int i = 0; i < names.Length; i++)
        {
            // The TIN is derived from the key; for i = 0 the key is 1 and the TIN is
            // "27550000001V".
            TestSupport.Exec("insert into Audit13new (auditid, name, tinvat, yearid, CAName, challantype) values (@id, @name, @tin, 8, 'R K SHAH', '231')",
                "@id", i + 1, "@name", names[i], "@tin", "2755000000" + (i + 1) + "V");
            // Each audit gets a part1new13 row with trans_yes 0, without which Browse's inner join
            // would list nothing.
            TestSupport.Exec("insert into part1new13 (auditid, trans_yes) values (@id, 0)", "@id", i + 1);
        }
    }

    static T Child<T>() where T : Form
    {
        // Single throws if the dialog did not open as a child of this window or opened twice, so a
        // wrong toolbar action fails here.
        return mdi.MdiChildren.OfType<T>().Single();
    }

    static object Field(object o, string name)
    {
        // A renamed private field makes GetField return null and GetValue throw
        // NullReferenceException, failing the test at the lookup.
        return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>What a double-click on a row of the grid raises.</summary>
    static void DoubleClickRow(DataGridView grid, int row)
    {
        // Calls the protected OnCellDoubleClick so the grid raises CellDoubleClick to its handlers
        // as a real double-click would, without mouse input. Column 0 is used for every row.
        typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
    }

    /// <summary>Runs act on the dialog of type T once ShowDialog has put it on the screen.</summary>
    static void OnDialog<T>(Action<T> act) where T : Form
    {
        // A Windows Forms timer ticks on the UI thread's message loop, and ShowDialog runs that
        // loop, so the tick fires while the dialog is modal and the test is blocked.
        Timer t = new Timer { Interval = 20 };
        t.Tick += (s, e) =>
        {
            // Invisible instances are skipped so that only a dialog already on screen is acted on;
            // until one appears, each tick simply returns and polling continues.
            T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
            if (f == null)
                return;
            // Stopping before act keeps a later tick from running act again while act pumps
            // messages, for example by raising a message box.
            t.Stop();
            t.Dispose();
            act(f);
            // A dialog the step left open is closed, so that the test fails rather than waits.
            if (f.DialogResult == DialogResult.None)
                f.Close();
        };
        t.Start();
    }

    [Fact]
    public void FindByNameStepsFirstNextLastInTheCallingForm()
    {
        TestSupport.FreshDatabase();
        SaveAudits();
        AuditForm part1 = OpenForm(new AuditForm());
        try
        {
            part1.FindRecord();
            frmFind find = Child<frmFind>();
            ListBox fields = (ListBox)Field(find, "lstFields");
            // Matches the column name case-insensitively, but Single requires exactly one matching
            // entry in the field list.
            fields.SelectedItem = fields.Items.Cast<string>().Single(f => f.Equals("Name", StringComparison.OrdinalIgnoreCase));
            find.txtFind.Text = "AB";
            ((Button)Field(find, "btnFind")).PerformClick();

            // Start of Field is the default match: the two names starting AB, in the query's order.
            Assert.Equal(new[] { 1 }, part1.Displayed);
            // The main window's status text reports that the record came from the dialog.
            Assert.Equal("Record Returned From Grid View", mdi.TBText);
            // Starting at key 1, the first of two matches: the first Next shows key 3, and the
            // second has nothing after it and adds nothing. First then shows key 1 and Last shows
            // key 3, giving 1, 3, 1, 3.
            find.btntool_Next.PerformClick();
            find.btntool_Next.PerformClick();
            find.btntool_First.PerformClick();
            find.btntool_Last.PerformClick();
            Assert.Equal(new[] { 1, 3, 1, 3 }, part1.Displayed);
            // The label reads position / count; here it is the last of the two matches.
            Assert.Equal("2 / 2", ((Label)Field(find, "lbliRecord")).Text);
            // No message box was raised along the way; TestSupport.Messages gathers their texts.
            Assert.Empty(TestSupport.Messages);
        }
        finally
        {
            mdi.Dispose();
        }
    }

    [Fact]
    public void FindByTheAuditKeyComparesItAsANumber()
    {
        TestSupport.FreshDatabase();
        SaveAudits();
        AuditForm part1 = OpenForm(new AuditForm());
        try
        {
            part1.FindRecord();
            frmFind find = Child<frmFind>();
            // The key is the first field, offered on opening with the number operators.
            ListBox fields = (ListBox)Field(find, "lstFields");
            ListBox operators = (ListBox)Field(find, "lstOpr");
            Assert.Equal(0, fields.SelectedIndex);
            // A number operator on the key: ">= 2" matches keys 2 and 3.
            operators.SelectedItem = ">=";
            find.txtFind.Text = "2";
            ((Button)Field(find, "btnFind")).PerformClick();
            // Find has shown key 2; Last adds key 3.
            find.btntool_Last.PerformClick();

            Assert.Equal(new[] { 2, 3 }, part1.Displayed);
        }
        finally
        {
            mdi.Dispose();
        }
    }

    /// <summary>
    /// After Last in a search of three rows, an advanced search of one row starts again at its
    /// first row: Previous has nothing before it, First shows that row.
    /// </summary>
    [Fact]
    public void AnAdvancedSearchAfterLastStartsAtItsFirstRow()
    {
        TestSupport.FreshDatabase();
        SaveAudits();
        AuditForm part1 = OpenForm(new AuditForm());
        try
        {
            part1.FindRecord();
            frmFind find = Child<frmFind>();
            ListBox operators = (ListBox)Field(find, "lstOpr");
            // ">= 1" matches all three keys, so Find shows key 1 and Last shows key 3.
            operators.SelectedItem = ">=";
            find.txtFind.Text = "1";
            ((Button)Field(find, "btnFind")).PerformClick();
            find.btntool_Last.PerformClick();

            ((CheckBox)Field(find, "chkAdv")).Checked = true;
            // With the text still "1", the added advanced condition "= 1" matches one row, key 1.
            operators.SelectedItem = "=";
            ((Button)Field(find, "btnAdd")).PerformClick();
            ((Button)Field(find, "btnFind")).PerformClick();
            find.btntool_Prev.PerformClick();
            find.btntool_First.PerformClick();

            // After key 3, exactly one more display follows, and it is key 1. The position
            // restarted at the new search's first row instead of staying at the last row of the
            // earlier three-row search.
            Assert.Equal(new[] { 1, 3, 1 }, part1.Displayed);
            Assert.Equal("1 / 1", ((Label)Field(find, "lbliRecord")).Text);
        }
        finally
        {
            mdi.Dispose();
        }
    }

    /// <summary>
    /// A date typed only in part and left is taken as no date, as an untouched mask is: Find
    /// stays off, and neither leaving the mask nor Add stops the dialog on the text.
    /// </summary>
    [Fact]
    public void ADateTypedInPartAndLeftIsNoDate()
    {
        TestSupport.FreshDatabase();
        SaveAudits();
        // Gives every audit a FromDate so the narrower query below has a date column to choose.
        TestSupport.Exec("update Audit13new set FromDate = @f", "@f", new DateTime(2012, 4, 1));
        AuditForm part1 = OpenForm(new AuditForm());
        try
        {
            frmFind find = new frmFind(part1);
            find.FillDataGrid("SELECT AuditID, Name, FromDate FROM Audit13new");
            find.MdiParent = mdi;
            find.Show();
            ListBox fields = (ListBox)Field(find, "lstFields");
            fields.SelectedItem = fields.Items.Cast<string>().Single(f => f.Equals("FromDate", StringComparison.OrdinalIgnoreCase));
            MaskedTextBox date = (MaskedTextBox)Field(find, "MskDate");
            // Only day and month are typed; the year part of the mask stays empty.
            date.Text = "01/04";
            // Raises Leave on the mask directly, as moving focus away would; the test expects this
            // not to stop on the partial text.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(date, new object[] { EventArgs.Empty });
            ((Button)Field(find, "btnAdd")).PerformClick();

            // Find is still disabled because no complete condition exists.
            Assert.False(((Button)Field(find, "btnFind")).Enabled);
        }
        finally
        {
            mdi.Dispose();
        }
    }

    [Fact]
    public void FindWithNoMatchSaysSoAndDisplaysNothing()
    {
        TestSupport.FreshDatabase();
        SaveAudits();
        AuditForm part1 = OpenForm(new AuditForm());
        try
        {
            part1.FindRecord();
            frmFind find = Child<frmFind>();
            ListBox fields = (ListBox)Field(find, "lstFields");
            fields.SelectedItem = fields.Items.Cast<string>().Single(f => f.Equals("Name", StringComparison.OrdinalIgnoreCase));
            find.txtFind.Text = "QQ";
            ((Button)Field(find, "btnFind")).PerformClick();

            Assert.Contains("No Match Found For The Specified Find String......", TestSupport.Messages);
            Assert.Empty(part1.Displayed);
            // The navigation toolbar is disabled when there is no match to step through.
            Assert.False(find.toolStrip.Enabled);
        }
        finally
        {
            mdi.Dispose();
        }
    }

    [Fact]
    public void BrowseHandsTheChosenKeyBackAndDisplaysIt()
    {
        TestSupport.FreshDatabase();
        SaveAudits();
        AuditForm part1 = OpenForm(new AuditForm());
        try
        {
            part1.BrowseRecord();
            frmBrowse browse = Child<frmBrowse>();
            // iClose is false while the browse window is open and becomes true once it closes.
            Assert.False(frmBrowse.iClose);
            // Ordered by name: ABC AGENCIES (3), ABHAY TRADERS (1), XYZ STORES (2).
            Assert.Equal(3, browse.dgvBrowse.Rows.Count);
            // Row 2 is the third name in order, key 2; the pick is left in the static str_id.
            DoubleClickRow(browse.dgvBrowse, 2);
            Assert.Equal("2", frmBrowse.str_id);
            DoubleClickRow(browse.dgvBrowse, 0);
            // The browse window stays open after a pick, so the second double-click also reaches
            // DisplayRecord and the keys arrive in click order.
            Assert.Equal(new[] { 2, 3 }, part1.Displayed);
            Assert.Equal("Record Returned From Grid View", mdi.TBText);

            browse.Close();
            Assert.True(frmBrowse.iClose);
        }
        finally
        {
            mdi.Dispose();
        }
    }

    [Fact]
    public void ComputationBrowseListsTheReturnAnnexuresAndHandsBackTheID()
    {
        TestSupport.FreshDatabase();
        // Both annexures below belong to customer 11 in year 8.
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name) values (11, 8, 'ABHAY TRADERS')");
        TestSupport.Exec("insert into RegReturnAnn (id, customercode, yearid, sheetno, fromdate, todate) values (4, 11, 8, 1, @f, @t)",
            "@f", new DateTime(2012, 4, 1), "@t", new DateTime(2012, 9, 30));
        TestSupport.Exec("insert into RegReturnAnn (id, customercode, yearid, sheetno, fromdate, todate) values (5, 11, 8, 1, @f, @t)",
            "@f", new DateTime(2012, 10, 1), "@t", new DateTime(2013, 3, 31));
        ReturnForm returns = OpenForm(new ReturnForm());
        try
        {
            returns.BrowseRecord();
            frmComputationBrowse browse = Child<frmComputationBrowse>();
            Assert.Equal(2, browse.dgvBrowse.Rows.Count);
            // The second annexure's start date is shown day first, with a two-digit day and month.
            Assert.Equal("01/10/2012", Convert.ToString(browse.dgvBrowse.Rows[1].Cells["FromDate"].Value));
            DoubleClickRow(browse.dgvBrowse, 1);
            Assert.Equal("5", frmComputationBrowse.ID);
            // The pick is also copied into frmBrowse.str_id, so a form reading either static sees
            // the same key.
            Assert.Equal("5", frmBrowse.str_id);
            Assert.Equal(new[] { 5 }, returns.Displayed);
        }
        finally
        {
            mdi.Dispose();
        }
    }

    [Fact]
    public void CommodityListsTheDealersCommoditiesAndReturnsThePick()
    {
        TestSupport.FreshDatabase();
        TestSupport.Exec("insert into CustomerCommodity (CustomerId, Commodity, ScheduleEntry) values ('21', 'STEEL PIPES', 'C-73')");
        TestSupport.Exec("insert into CustomerCommodity (CustomerId, Commodity, ScheduleEntry) values ('21', 'CEMENT', 'C-14')");
        TestSupport.Exec("insert into CustomerCommodity (CustomerId, Commodity, ScheduleEntry) values ('22', 'BOOKS', 'A-12')");
        // Stays -1 if the dialog step never ran, which fails the count assertion.
        int rows = -1;
        // Armed before ShowDialog, which blocks until this step presses OK or the step's Close
        // runs.
        OnDialog<frmCommodity>(d =>
        {
            rows = d.dgvList.Rows.Count;
            // Row 1 is expected to hold the first-inserted commodity, so the list is not in
            // insertion order.
            d.dgvList.CurrentCell = d.dgvList.Rows[1].Cells[0];
            d.btnOK.PerformClick();
        });
        // The customer filter is a static read by the dialog; customer 21 owns two of the three
        // rows.
        frmCommodity.m_CustomerID = "21";
        new frmCommodity().ShowDialog();

        Assert.Equal(2, rows);
        Assert.Equal("STEEL PIPES", frmCommodity.str_name);
        Assert.Equal("C-73", frmCommodity.m_ScheduleType);

        // Closed without a pick: nothing comes back.
        OnDialog<frmCommodity>(d => d.Close());
        new frmCommodity().ShowDialog();
        // Closing without OK leaves both statics empty, so the earlier pick does not carry over to
        // the next use.
        Assert.Equal("", frmCommodity.str_name);
        Assert.Equal("", frmCommodity.m_ScheduleType);
    }

    [Fact]
    public void AlphabeticalIndexListsTheYearsEntriesAndReturnsThePick()
    {
        TestSupport.FreshDatabase();
        TestSupport.Exec("insert into AlphabeticalIndex (YearID, Commodity, ScheduleEntry) values (7, 'TEA', 'C-91')");
        TestSupport.Exec("insert into AlphabeticalIndex (YearID, Commodity, ScheduleEntry) values (7, 'BREAD', 'A-9')");
        TestSupport.Exec("insert into AlphabeticalIndex (YearID, Commodity, ScheduleEntry) values (6, 'SALT', 'A-40')");
        List<string> listed = null;
        // The double-click on row 1 is the pick here, not an OK button.
        OnDialog<Mvat_Computation.frmAlpha>(d =>
        {
            listed = d.dgvList.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Commodity"].Value)).ToList();
            DoubleClickRow(d.dgvList, 1);
        });
        // Year 7 owns two rows; the year 6 row must not be listed.
        Mvat_Computation.frmAlpha.YearID = "7";
        new Mvat_Computation.frmAlpha().ShowDialog();

        // Listed alphabetically, so row 1, the one double-clicked, is the second name.
        Assert.Equal(new[] { "BREAD", "TEA" }, listed);
        Assert.Equal("TEA", Mvat_Computation.frmAlpha.str_name);
        Assert.Equal("C-91", Mvat_Computation.frmAlpha.m_ScheduleType);
    }

    [Fact]
    public void RemarksListTheFieldsCommentsAndReturnThePick()
    {
        TestSupport.FreshDatabase();
        TestSupport.Exec("insert into Comments13new (FieldName, Comments) values ('part1_8a', 'Books of account are maintained.')");
        TestSupport.Exec("insert into Comments13new (FieldName, Comments) values ('part1_9', 'No stock register is kept.')");
        TestSupport.Exec("insert into Comments09new (FieldName, Comments) values ('part1_8a', 'Books are computerised.')");
        int rows = -1;
        OnDialog<frmComments13new>(d =>
        {
            rows = d.dgvList.Rows.Count;
            d.dgvList.CurrentCell = d.dgvList.Rows[0].Cells[0];
            d.btnOK.PerformClick();
        });
        // Both field-name statics are set to the same field; only one Comments13new row has that
        // field, hence one row.
        frmComments13new.m_FieldName = frmComments13new.m_FieldName1 = "part1_8a";
        new frmComments13new().ShowDialog();
        Assert.Equal(1, rows);
        Assert.Equal("Books of account are maintained.", frmComments13new.str_name);

        // The 09new dialog reads Comments09new, whose text differs from the 13new text stored
        // under the same field name.
        OnDialog<frmComments09new>(d =>
        {
            d.dgvList.CurrentCell = d.dgvList.Rows[0].Cells[0];
            d.btnOK.PerformClick();
        });
        frmComments09new.m_FieldName = frmComments09new.m_FieldName1 = "part1_8a";
        new frmComments09new().ShowDialog();
        Assert.Equal("Books are computerised.", frmComments09new.str_name);
    }

    [Fact]
    public void CalendarColumnCellsShowAndTakeDates()
    {
        Form f = new Form();
        DataGridView Dgv1 = new DataGridView { Dock = DockStyle.Fill };
        f.Controls.Add(Dgv1);
        Mvat_Computation.CalendarColumn InvoiceDate = new Mvat_Computation.CalendarColumn();
        InvoiceDate.Name = "InvoiceDate";
        InvoiceDate.HeaderText = "Inv. Date";
        Dgv1.Columns.Add(InvoiceDate);
        f.Show();
        try
        {
            Dgv1.Rows.Add();
            Dgv1.Rows[0].Cells[0].Value = new DateTime(2012, 4, 15);
            // The column formats dates day/month/year.
            Assert.Equal("15/04/2012", Dgv1.Rows[0].Cells[0].FormattedValue);

            // Picking a date in the cell's editor stores it as a date.
            Dgv1.CurrentCell = Dgv1.Rows[0].Cells[0];
            // BeginEdit returns true only if editing started; the editing control is then the
            // column's CalendarEditingControl.
            Assert.True(Dgv1.BeginEdit(true));
            var picker = (Mvat_Computation.CalendarColumn.CalendarEditingControl)Dgv1.EditingControl;
            Assert.Equal(new DateTime(2012, 4, 15), picker.Value.Date);
            picker.Value = new DateTime(2013, 3, 31);
            // EndEdit commits the picker's value to the cell, which is read back as a date.
            Assert.True(Dgv1.EndEdit());
            Assert.Equal(new DateTime(2013, 3, 31), Convert.ToDateTime(Dgv1.Rows[0].Cells[0].Value).Date);
        }
        finally
        {
            f.Dispose();
        }
    }

    [Fact]
    public void FindByANameWithAnApostropheShowsThatAudit()
    {
        TestSupport.FreshDatabase();
        SaveAudits();
        // The doubled quote stores one apostrophe in the saved name.
        TestSupport.Exec("update Audit13new set name = 'D''SOUZA TRADERS' where auditid = 2");
        AuditForm part1 = OpenForm(new AuditForm());
        try
        {
            part1.FindRecord();
            frmFind find = Child<frmFind>();
            ListBox fields = (ListBox)Field(find, "lstFields");
            fields.SelectedItem = fields.Items.Cast<string>().Single(f => f.Equals("Name", StringComparison.OrdinalIgnoreCase));
            // The search text contains an apostrophe; the dialog is expected to match it literally
            // and show key 2 only.
            find.txtFind.Text = "D'S";
            ((Button)Field(find, "btnFind")).PerformClick();

            Assert.Equal(new[] { 2 }, part1.Displayed);
        }
        finally
        {
            mdi.Dispose();
        }
    }
}
