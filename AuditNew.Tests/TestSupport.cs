extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AuditNew;
using Xunit;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
// The program's SqlClient (the SQLite stand-in), not System.Data's.
using SqlConnection = app::System.Data.SqlClient.SqlConnection;
using SqlCommand = app::System.Data.SqlClient.SqlCommand;
using SqlDataAdapter = app::System.Data.SqlClient.SqlDataAdapter;

// The tests create forms on one display; they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh database for each test, SQL helpers, and an answer for the program's message boxes
/// (they are modal, so a test would wait on them for ever).
/// </summary>
static class TestSupport
{
    public static readonly List<string> Messages = new List<string>();
    public static DialogResult Answer = DialogResult.Yes;
    static Timer timer;

    /// <summary>Points the program at a new empty database (created from the schema).</summary>
    public static void FreshDatabase()
    {
        string dir = Path.Combine(Path.GetTempPath(), "auditnew-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // As Program.Main: dates are read and written as dd/MM/yyyy.
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        Environment.SetEnvironmentVariable("AUDITNEW_DATA", dir);
        frmSplash.dsn1 = frmSplash.dsn2 = "Data Source=.;Initial Catalog=audit";
        // As Program.Main: the licence state of this database (no user_details row: not blocked).
        AutoProp.Load();
        // As at the start: no audit is open in any format's Part 1.
        frmPart1.Audit13newid = frmPart1New.Audit13newid = frmPart1New13.Audit13newid = 0;
        // ... and no CST TIN kept from an audit saved before (Part 1 sets it, nothing clears it).
        LoadAuditDetail.tincst = "";
        ShipDataFiles();
        Messages.Clear();
        Answer = DialogResult.Yes;
        if (timer == null)
        {
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => CloseMessageBoxes();
            timer.Start();
        }
    }

    /// <summary>
    /// The forms open their templates and lists beside the program's start. Under dotnet test
    /// that is the test host's folder, so the files the build ships are put there.
    /// </summary>
    static void ShipDataFiles()
    {
        foreach (string folder in new[] { "WordForms", "Templates", "Images", "XSDSchema" })
        {
            string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            string to = Path.Combine(Application.StartupPath, folder);
            Directory.CreateDirectory(to);
            if (Directory.Exists(from))
                foreach (string file in Directory.GetFiles(from))
                    if (!File.Exists(Path.Combine(to, Path.GetFileName(file))))
                        File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        }
    }

    static void CloseMessageBoxes()
    {
        foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
        {
            if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None)
                continue;
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
            f.DialogResult = Answer;
        }
    }

    static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form f in forms) yield return f;
    }

    /// <summary>An entry of one of the main window's menus (null when the menu has none of that name).</summary>
    public static ToolStripItem Entry(MDIMain mdi, string menu, string text)
    {
        return mdi.menuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == menu).DropDownItems.Cast<ToolStripItem>().SingleOrDefault(i => i.Text == text);
    }

    /// <summary>A button of the main window's toolbar pressed: it must be enabled, as for the user.</summary>
    public static void Tool(MDIMain mdi, string text)
    {
        ToolStripItem button = mdi.toolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
        Assert.True(button.Enabled, text + " is disabled");
        button.PerformClick();
    }

    public static void Exec(string sql, params object[] nameValues)
    {
        using (SqlConnection con = new SqlConnection(frmSplash.dsn1))
        {
            con.Open();
            SqlCommand cmd = new SqlCommand(sql, con);
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// An Annexure J workbook as the 2010-11 and 2012-13 imports read it: one line at row 11 (TIN
    /// in C, amounts 1000, 125, 1125, 1125 in D to G) and 40 in D5011, the J1/J2 box amount.
    /// </summary>
    public static string AnnexureJWorkbook()
    {
        string path = Path.Combine(Path.GetTempPath(), "annexure-j-" + Guid.NewGuid().ToString("N") + ".xls");
        HSSFWorkbook book = new HSSFWorkbook();
        ISheet sheet = book.CreateSheet("J");
        IRow row = sheet.CreateRow(10);
        row.CreateCell(2).SetCellValue("27701234567V");
        double[] amounts = { 1000, 125, 1125, 1125 };
        for (int c = 0; c < amounts.Length; c++)
            row.CreateCell(3 + c).SetCellValue(amounts[c]);
        sheet.CreateRow(5010).CreateCell(3).SetCellValue(40);
        using (FileStream s = File.Create(path))
            book.Write(s);
        return path;
    }

    public static DataTable Query(string sql)
    {
        DataTable dt = new DataTable();
        new SqlDataAdapter(sql, frmSplash.dsn1).Fill(dt);
        return dt;
    }
}
