/*
 * Drives frmEreturnAnnx inside an MDIMain through its public toolbar methods and, by reflection,
 * its private click and grid handlers. It then checks the rows written to EReturnAnn, EReturnG,
 * EReturnJ1 and EReturnJDetails. Each test starts with Master, which rebuilds the database with
 * one dealer, and Open then adds the form to a main window created once per test instance and
 * disposed through IDisposable. Order matters: Add and the header first, then each annexure
 * opened, filled and confirmed with its OK, then SaveRecord. The TIN-list tests rewrite the
 * shipped spreadsheets with NPOI and restore their bytes afterwards, and the import test answers
 * the file dialog from a timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AuditNew;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

/// <summary>
/// frmEreturnAnnx, the e-704 return annexures, driven as MDIMain's toolbar and the form's own
/// buttons drive it: Add, pick year and dealer, fill annexure grids, OK, Save, Browse, Delete,
/// the TIN check lists and the import of a filled template.
/// </summary>
public class EreturnAnnxTests : IDisposable
{
    /// <summary>
    /// Created on the first Open and reused, so a second form or a Browse window in the same test
    /// shares one parent.
    /// </summary>
    MDIMain mdi;

    public void Dispose()
    {
        // A test that never calls Open leaves this null and has nothing to dispose.
        if (mdi != null)
            mdi.Dispose();
    }

    /// <summary>A dealer for 2013-2014 (YearID 9, a reference row of the schema), as the other programs of the suite leave it.</summary>
    static void Master()
    {
        TestSupport.FreshDatabase();
        // Dealer 101 for year 9 is the only customer; every header below selects it.
        TestSupport.Exec("insert into Customer (CustomerCode, YearID, Name, TINVAT) values (101, 9, 'Shree Traders', '27111111111V')");
    }

    frmEreturnAnnx Open()
    {
        // A second Open in the same test reuses the window made by the first.
        if (mdi == null)
        {
            mdi = new MDIMain();
            mdi.Show();
        }
        frmEreturnAnnx f = new frmEreturnAnnx();
        f.MdiParent = mdi;
        f.Show();
        return f;
    }

    static T Get<T>(object o, string field)
    {
        // Throws NullReferenceException if the private field name is wrong and
        // InvalidCastException if the field holds another type.
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static object Call(object o, string method, params object[] args)
    {
        // Exceptions thrown inside the handler arrive wrapped in TargetInvocationException.
        return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    static void Click(object o, string handler)
    {
        // Event handlers take a sender and EventArgs; a null sender is passed.
        Call(o, handler, null, EventArgs.Empty);
    }

    /// <summary>Add, then the header: year, dealer, sheet, return type, filed with its acknowledgement.</summary>
    static void Header(frmEreturnAnnx f, string sheet)
    {
        f.AddRecord();
        // The year and dealer combos are set through Selected_values with their keys, while
        // ReturnType and Filed below are set through Text with the words shown.
        Get<SonCombo.SIPLCombo>(f, "YearID").Selected_values = "9";
        Get<SonCombo.SIPLCombo>(f, "CustomerCode").Selected_values = "101";
        Get<sontext.SIPLtxt>(f, "sheetno").Text = sheet;
        Get<SonCombo.SIPLCombo>(f, "ReturnType").Text = "Original";
        Get<SonCombo.SIPLCombo>(f, "Filed").Text = "Yes";
        Get<sontext.SIPLtxt>(f, "EFilingNo").Text = "4455667788";
        Get<MaskedTextBox>(f, "EFilingDate").Text = "05/03/2014";
    }

    /// <summary>Annexure G with two declarations (the second row through "Add New Row"), then OK.</summary>
    static void AnnexureG(frmEreturnAnnx f)
    {
        Click(f, "btnAnnG_Click");
        // Annexure G uses the form's Dgv1 grid; each row's seven cells are filled by position.
        DataGridView g = Get<DataGridView>(f, "Dgv1");
        object[] first = { "Ganesh Steel", "27333333333V", "C-FORM", "24-Gujarat", "1001", "50000", "48000" };
        object[] second = { "Om Metals", "27444444444V", "F-FORM", "27-Maharashtra", "1002", "20000", "20000" };
        for (int c = 0; c < 7; c++) g.Rows[0].Cells[c].Value = first[c];
        // The second row must exist before its cells can be filled.
        Click(f, "addNewRowToolStripMenuItem_Click");
        for (int c = 0; c < 7; c++) g.Rows[1].Cells[c].Value = second[c];
        // Validating the last cell of row 1 recomputes the total. 68000 is the sum of the seventh
        // cells, 48000 + 20000, not of the sixth, which would give 70000.
        Call(f, "Dgv1_CellValidated", g, new DataGridViewCellEventArgs(6, 1));
        Assert.Equal("68000", Get<sontext.SIPLtxt>(f, "SIPLtxtAmountTotal2").Text);
        // OK confirms the annexure so that SaveRecord writes its rows.
        Click(f, "btnOk_Click");
    }

    /// <summary>
    /// Types a J row as a user does: the three cells, leaving the cell, a click in the grid (which
    /// numbers the rows; "Add New Row" needs the last row numbered).
    /// </summary>
    static void JRow(frmEreturnAnnx f, int row, string tin, string net, string vat)
    {
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        // Row 0 already exists when the annexure opens; later rows are appended first.
        if (row > 0)
            Click(f, "addNewRowToolStripMenuItem_Click");
        j.Rows[row].Cells["tinvat"].Value = tin;
        j.Rows[row].Cells["netamount"].Value = net;
        j.Rows[row].Cells["vatamount"].Value = vat;
        Call(f, "Dgv2_CellValidated", j, new DataGridViewCellEventArgs(3, row));
        Call(f, "Dgv2_CellClick", j, new DataGridViewCellEventArgs(1, row));
    }

    /// <summary>Annexure J1 with one customer row and the local sales to non-TIN holders, then OK.</summary>
    static void AnnexureJ1(frmEreturnAnnx f, string tin)
    {
        Click(f, "btnAnnJ1_Click");
        // The row's gross total becomes net plus VAT, 1000 + 125 = 1125, which the save test reads
        // back.
        JRow(f, 0, tin, "1000", "125");
        // Local sales to non-TIN holders, saved in EReturnJDetails under the J1 flag.
        Get<sontext.SIPLtxt>(f, "SIPLtxtAmount1").Text = "500";
        Click(f, "btnJOk_Click");
    }

    static int Count(string table, string where)
    {
        // Table and condition are pasted into the SQL exactly as given by the caller.
        return Convert.ToInt32(TestSupport.Query("select count(*) from " + table + " where " + where).Rows[0][0]);
    }

    static int SavedId()
    {
        // Takes the first row returned; callers use it while only one set is saved.
        return Convert.ToInt32(TestSupport.Query("select id from EReturnAnn").Rows[0][0]);
    }

    [Fact]
    public void SaveWithTwoAnnexuresAndShowItAgainThroughBrowse()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        AnnexureG(f);
        AnnexureJ1(f, "27222222222V");
        // Saving writes the header and both confirmed annexures.
        f.SaveRecord();
        Assert.Contains("Record Saved Successfully", TestSupport.Messages);

        DataTable ann = TestSupport.Query("select * from EReturnAnn");
        Assert.Equal(1, ann.Rows.Count);
        int id = Convert.ToInt32(ann.Rows[0]["id"]);
        Assert.Equal("101", Convert.ToString(ann.Rows[0]["customercode"]));
        Assert.Equal("9", Convert.ToString(ann.Rows[0]["yearid"]));
        Assert.Equal("1", Convert.ToString(ann.Rows[0]["sheetno"]));
        Assert.Equal("4455667788", Convert.ToString(ann.Rows[0]["EFilingNo"]));
        DataTable g = TestSupport.Query("select DealerName, State, GrossAmount from EReturnG where id = " + id + " order by DealerName");
        Assert.Equal(new[] { "Ganesh Steel", "Om Metals" }, g.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
        Assert.Equal("24-Gujarat", Convert.ToString(g.Rows[0]["State"]));
        DataTable j1 = TestSupport.Query("select tinvat, GrossTotal from EReturnJ1 where id = " + id);
        // Trim allows for padding added to the stored TIN.
        Assert.Equal("27222222222V", Convert.ToString(j1.Rows[0]["tinvat"]).Trim());
        // 1000 net + 125 VAT.
        Assert.Equal(1125m, Convert.ToDecimal(j1.Rows[0]["GrossTotal"]));
        DataTable details = TestSupport.Query("select LocalNetAmount, EReturnJFlag from EReturnJDetails where EReturnAnnID = " + id);
        Assert.Equal(500m, Convert.ToDecimal(details.Rows[0]["LocalNetAmount"]));
        Assert.Equal("J1", Convert.ToString(details.Rows[0]["EReturnJFlag"]).Trim());

        // A fresh window: Browse lists the set, a double-click on it shows it.
        f.Close();
        frmEreturnAnnx shown = Open();
        shown.BrowseRecord();
        frmBrowse browse = mdi.MdiChildren.OfType<frmBrowse>().Single();
        Assert.Equal(1, browse.dgvBrowse.Rows.Count);
        Assert.Equal("Shree Traders", Convert.ToString(browse.dgvBrowse.Rows[0].Cells["Name"].Value));
        // Column 1, row 0: the only listed set.
        Call(browse, "dgvBrowse_CellDoubleClick", browse.dgvBrowse, new DataGridViewCellEventArgs(1, 0));
        Assert.Equal(id.ToString(), Get<sontext.SIPLtxt>(shown, "id").Text);
        Assert.Equal("2013-2014", Get<SonCombo.SIPLCombo>(shown, "YearID").Text);
        Assert.Equal("Shree Traders", Get<SonCombo.SIPLCombo>(shown, "CustomerCode").Text);
        Assert.Equal("27111111111V", Get<sontext.SIPLtxt>(shown, "tinvat").Text);

        // Edit, then opening G shows the stored rows with the total recomputed from them.
        shown.EditRecord();
        Click(shown, "btnAnnG_Click");
        DataGridView grid = Get<DataGridView>(shown, "Dgv1");
        Assert.Equal("Ganesh Steel", Convert.ToString(grid.Rows[0].Cells["DealerName"].Value));
        Assert.Equal("68000", Get<sontext.SIPLtxt>(shown, "SIPLtxtAmountTotal2").Text);
        Click(shown, "btnOk_Click");
        Click(shown, "btnAnnJ1_Click");
        DataGridView j = Get<DataGridView>(shown, "Dgv2");
        Assert.Equal("27222222222V", Convert.ToString(j.Rows[0].Cells["tinvat"].Value));
        // Parsed as a number so a formatted value with decimals still equals 500.
        Assert.Equal(500, double.Parse(Get<sontext.SIPLtxt>(shown, "SIPLtxtAmount1").Text));
    }

    /// <summary>
    /// When the database refuses an annexure's rows (here its table cannot be written), the save
    /// reports the error and not success.
    /// </summary>
    [Fact]
    public void AnAnnexureTheDatabaseRefusesIsReportedAndNotSaved()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        AnnexureG(f);
        // Renaming the table makes the G insert fail during this save.
        TestSupport.Exec("alter table EReturnG rename to EReturnG_away");
        f.SaveRecord();
        // Renamed back before the assertions so later steps find the table again.
        TestSupport.Exec("alter table EReturnG_away rename to EReturnG");
        Assert.DoesNotContain("Record Saved Successfully", TestSupport.Messages);
        // The error message names SaveDataGrid.
        Assert.Contains(TestSupport.Messages, m => m.Contains("SaveDataGrid"));
    }

    [Fact]
    public void DeclarationNumberWithLettersIsRefusedAndTheEarlierRowsStay()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        AnnexureG(f);
        Click(f, "btnAnnG_Click");
        // Letters in the declaration number of the already confirmed first row.
        Get<DataGridView>(f, "Dgv1").Rows[0].Cells["DeclNo"].Value = "C/1001";
        Click(f, "btnOk_Click");
        // OK is refused with a message about the declaration number.
        Assert.Contains(TestSupport.Messages, m => m.Contains("Numeric Declaration No"));

        // Saving after the refusal stores the rows from the earlier accepted OK, 1001 and 1002
        // unchanged.
        f.SaveRecord();
        DataTable g = TestSupport.Query("select DeclNo from EReturnG where id = " + SavedId() + " order by DeclNo");
        Assert.Equal(new[] { "1001", "1002" }, g.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["DeclNo"])));
    }

    [Fact]
    public void SecondSetWithTheSameYearDealerSheetAndReturnTypeIsRefused()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        // A header with no annexures is enough to create one set.
        f.SaveRecord();
        Assert.Equal(1, Count("EReturnAnn", "1=1"));

        // Same year, dealer, sheet and return type: the save is refused and the count stays 1.
        Header(f, "1");
        f.SaveRecord();
        Assert.Contains("Record already added. Browse it for editing.", TestSupport.Messages);
        Assert.Equal(1, Count("EReturnAnn", "1=1"));

        // Another sheet of the same return is a set of its own.
        Header(f, "2");
        f.SaveRecord();
        Assert.Equal(2, Count("EReturnAnn", "1=1"));
    }

    [Fact]
    public void DeleteRemovesTheSetFromEveryTableAndLeavesOtherSets()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        AnnexureG(f);
        AnnexureJ1(f, "27222222222V");
        f.SaveRecord();
        int first = SavedId();
        Header(f, "2");
        AnnexureJ1(f, "27555555555V");
        f.SaveRecord();
        // The second set is found by its sheet number, since SavedId returns only the first row.
        int second = Convert.ToInt32(TestSupport.Query("select id from EReturnAnn where sheetno = '2'").Rows[0][0]);

        // Sets the static key as a Browse pick would, then DisplayRecord loads that set into the
        // form.
        frmBrowse.str_id = first.ToString();
        f.DisplayRecord();
        // Answers Yes to the delete confirmation.
        TestSupport.Answer = DialogResult.Yes;
        f.DeleteRecord();

        Assert.Contains("Record Deleted Successfully.", TestSupport.Messages);
        Assert.Equal(0, Count("EReturnAnn", "id = " + first));
        Assert.Equal(0, Count("EReturnG", "id = " + first));
        Assert.Equal(0, Count("EReturnJ1", "id = " + first));
        // The J details are keyed by EReturnAnnID, unlike the other annexure tables keyed by id.
        Assert.Equal(0, Count("EReturnJDetails", "EReturnAnnID = " + first));
        Assert.Equal(1, Count("EReturnAnn", "id = " + second));
        Assert.Equal(1, Count("EReturnJ1", "id = " + second));
        Assert.Equal(1, Count("EReturnJDetails", "EReturnAnnID = " + second));
    }

    /// <summary>
    /// The form opens WordForms\ beside the program's start (Application.StartupPath). Under dotnet
    /// test that is the test host's folder, not this one, so the shipped files are copied there for
    /// the test and the copies are removed afterwards.
    /// </summary>
    sealed class ShippedWordForms : IDisposable
    {
        /// <summary>
        /// Only the files this instance copied, so Dispose removes those and nothing that was
        /// already there.
        /// </summary>
        readonly List<string> added = new List<string>();
        readonly string dir = Path.Combine(Application.StartupPath, "WordForms");
        /// <summary>
        /// True only when this instance created the folder, so Dispose may remove it.
        /// </summary>
        bool madeDir;

        public ShippedWordForms()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordForms");
            // When the output folder is the startup folder, the files are already in place;
            // nothing is copied or recorded and Dispose does nothing. TrimEnd lets the two paths
            // match whether or not one ends in a slash.
            if (Path.GetFullPath(shipped).TrimEnd('/') == Path.GetFullPath(dir).TrimEnd('/'))
                return;
            madeDir = !Directory.Exists(dir);
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(shipped))
            {
                string to = Path.Combine(dir, Path.GetFileName(file));
                // An existing file is never overwritten and is not recorded, so it is also never
                // deleted.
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
            // The folder is removed only if this instance made it and it is now empty.
            if (madeDir && Directory.GetFileSystemEntries(dir).Length == 0)
                Directory.Delete(dir);
        }
    }

    /// <summary>
    /// Puts the given TINs below the header rows of the shipped WordForms list (column B from row 4)
    /// for the time of the action, then puts the shipped list back.
    /// </summary>
    static void WithList(string file, int column, string[] tins, Action action)
    {
        string path = Path.Combine(Application.StartupPath, "WordForms", file);
        // The original bytes are kept so the finally block can put the shipped file back exactly.
        byte[] shipped = File.ReadAllBytes(path);
        try
        {
            HSSFWorkbook book;
            // The read stream is closed before File.Create below opens the same path for writing.
            using (FileStream s = File.OpenRead(path))
                book = new HSSFWorkbook(s);
            ISheet sheet = book.GetSheetAt(0);
            for (int i = 0; i < tins.Length; i++)
                (sheet.GetRow(3 + i) ?? sheet.CreateRow(3 + i)).CreateCell(column - 1).SetCellValue(tins[i]);
            using (FileStream s = File.Create(path))
                book.Write(s);
            action();
        }
        finally
        {
            // Restores the shipped bytes even when the action throws.
            File.WriteAllBytes(path, shipped);
        }
    }

    [Fact]
    public void TinOnTheHawalaListIsMarkedSuspicious()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        Click(f, "btnAnnJ1_Click");
        // Two J1 rows; only the second TIN is placed on the list below.
        JRow(f, 0, "27666666666V", "100", "5");
        JRow(f, 1, "27777777777V", "200", "10");
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        // Row 0 is made current, and its TIN is not on the list.
        j.CurrentCell = j.Rows[0].Cells[1];

        using (new ShippedWordForms())
            WithList("Hawala_List.xls", 2, new[] { "27000000001V", "27777777777V" },
                () => Get<CheckedListBox>(f, "chklist").SelectedIndex = 1);   // "Suspicious Dealer"

        // Cell 6 of the listed TIN's row is marked Suspicious.
        Assert.Equal("Suspicious", Convert.ToString(j.Rows[1].Cells[6].Value));
        // Row 0 is left unmarked.
        Assert.Null(j.Rows[0].Cells[6].Value);
        Assert.Contains("No suspicious dealer.", TestSupport.Messages);   // the current row is not on the list
    }

    [Fact]
    public void TinCheckGoesOnPastAnAnnexureCRowWithoutItsEmployer()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        Click(f, "btnAnnC_Click");
        DataGridView c = Get<DataGridView>(f, "Dgv1");
        // The first value has the full TIN length and ends in V; the second has only four
        // characters.
        string[] tins = { "27170000097V", "1234" };
        for (int r = 0; r < tins.Length; r++)
        {
            if (r > 0)
                Click(f, "addNewRowToolStripMenuItem_Click");
            c.Rows[r].Cells["TINNo"].Value = tins[r];      // no employer chosen
            c.Rows[r].Cells["CertificateDate"].Value = "01/03/2014";
            c.Rows[r].Cells["TDSAmount"].Value = "700";
        }
        Click(f, "btnCheckTin_Click");
        // Both rows get a result, so the check carried on past the first row even though no
        // employer was chosen for either.
        Assert.Equal(new[] { "Valid Tin", "Invalid Tin" }, c.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[6].Value)));
    }

    [Fact]
    public void DuplicateTinsAreMergedIntoTheFirstRow()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        Click(f, "btnAnnJ1_Click");
        // The first TIN occurs three times, at rows 0, 2 and 3.
        string[] tins = { "27222222222V", "27333333333V", "27222222222V", "27222222222V" };
        for (int i = 0; i < tins.Length; i++)
            JRow(f, i, tins[i], "100", "10");
        DataGridView j = Get<DataGridView>(f, "Dgv2");
        Click(f, "btnmergetin_Click");
        // The two later duplicates are removed, leaving one row per distinct TIN.
        Assert.Equal(2, j.Rows.Count);
        // 3 × 100 net.
        Assert.Equal(300.0, Convert.ToDouble(j.Rows[0].Cells["netamount"].Value));
        // 3 × (100 net + 10 VAT) = 330.
        Assert.Equal(330.0, Convert.ToDouble(j.Rows[0].Cells["GrossTotal"].Value));
        // The other TIN keeps its place as the second row.
        Assert.Equal("27333333333V", Convert.ToString(j.Rows[1].Cells["tinvat"].Value));
    }

    /// <summary>Answers the next file dialog with path, as a user picking the file would.</summary>
    static void PickFileWhenAsked(string path)
    {
        // Polls every 100 ms on the UI thread while the import's file dialog runs its modal loop.
        Timer t = new Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Goes through private members of the Windows Forms implementation in use: a
                // nested DialogForm type whose owner field points to the FileDialog. If either
                // member is absent, ownerField is null, no form matches and the timer keeps
                // polling.
                FieldInfo ownerField = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)?.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                FileDialog dialog = ownerField != null && ownerField.DeclaringType.IsInstanceOfType(form) ? ownerField.GetValue(form) as FileDialog : null;
                if (dialog == null)
                    continue;
                // Stopped before answering so a later tick does not answer the dialog again.
                t.Stop();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
        };
        t.Start();
    }

    [Fact]
    public void FilledAnnexureGTemplateIsImportedAndSaved()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        Click(f, "btnAnnG_Click");

        // The dealer's copy of the blank template, named as the form expects: <dealer>-EReturnG.xls.
        string dir = Path.Combine(Path.GetTempPath(), "ereturn-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, "Shree Traders-EReturnG.xls");
        HSSFWorkbook book;
        // The blank template is read from the test output folder.
        using (FileStream s = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WordForms", "EReturnG.xls")))
            book = new HSSFWorkbook(s);
        ISheet sheet = book.GetSheetAt(0);
        string[][] rows =
        {
            new[] { "Ganesh Steel", "27333333333V", "C-FORM", "24-Gujarat", "1001", "50000", "48000" },
            new[] { "Om Metals", "27444444444V", "F-FORM", "27-Maharashtra", "1002", "20000", "20000" },
        };
        for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < 7; c++)
                sheet.GetRow(6 + r).CreateCell(2 + c).SetCellValue(rows[r][c]);
        using (FileStream s = File.Create(file))
            book.Write(s);

        // Armed before the import, whose file dialog blocks until the timer answers it.
        PickFileWhenAsked(file);
        Click(f, "cmdImport_Click");
        DataGridView g = Get<DataGridView>(f, "Dgv1");
        Assert.Equal("Ganesh Steel", Convert.ToString(g.Rows[0].Cells["DealerName"].Value));
        Assert.Equal("27-Maharashtra", Convert.ToString(g.Rows[1].Cells["State"].Value));
        // The imported rows give the same 48000 + 20000 total as rows typed by hand.
        Assert.Equal("68000", Get<sontext.SIPLtxt>(f, "SIPLtxtAmountTotal2").Text);

        Click(f, "btnOk_Click");
        f.SaveRecord();
        Assert.Equal(2, Count("EReturnG", "id = " + SavedId()));
        // Removes the temporary copy only after the save succeeded.
        Directory.Delete(dir, true);
    }

    [Fact]
    public void EditSavedAfterARefusedOkKeepsTheStoredAnnexureRows()
    {
        Master();
        frmEreturnAnnx f = Open();
        Header(f, "1");
        AnnexureG(f);
        AnnexureJ1(f, "27222222222V");
        f.SaveRecord();
        int id = SavedId();

        // Edit on the saved set, whose annexure rows are already stored.
        f.EditRecord();
        Click(f, "btnAnnG_Click");
        // Letters in the declaration number make G's OK refuse.
        Get<DataGridView>(f, "Dgv1").Rows[0].Cells["DeclNo"].Value = "C/1001";
        Click(f, "btnOk_Click");
        Click(f, "btnAnnJ1_Click");
        // An empty TIN makes J1's OK refuse.
        Get<DataGridView>(f, "Dgv2").Rows[0].Cells["tinvat"].Value = "";
        Click(f, "btnJOk_Click");
        // Each refused OK is expected to report required fields, two such messages in all.
        Assert.Equal(2, TestSupport.Messages.Count(m => m.StartsWith("Following Fields are required")));
        f.SaveRecord();

        // The stored rows survive the save: both G rows, the J1 row and its J1 details row.
        Assert.Equal(2, Count("EReturnG", "id = " + id));
        Assert.Equal(1, Count("EReturnJ1", "id = " + id));
        Assert.Equal(1, Count("EReturnJDetails", "EReturnAnnID = " + id + " and EReturnJFlag = 'J1'"));
    }
}
