/*
 * Checks that the main window is an MDI container with the expected menu and toolbar. It also
 * checks that AutoProp.Load blocks the licence only when the stored status is Block and the block
 * date is before the version date in the registry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AuditNew;
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowHasMenuAndToolbar()
    {
        TestSupport.FreshDatabase();
        MDIMain mdi = new MDIMain();
        Assert.True(mdi.IsMdiContainer);
        Assert.Contains(mdi.menuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "Audit 2012-13");
        string[] buttons = mdi.toolStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        Assert.Equal(new[] { "Add", "Edit", "Save", "Delete", "Cancel", "Find", "Browse", "Close" }, buttons);
        mdi.Dispose();
    }

    /// <summary>
    /// Each case rebuilds the database with one user_details row and writes VERSIONDATE to the
    /// registry; AutoProp.Load then reads both.
    /// </summary>
    static void Licence(string status, string blockdate, string versiondate)
    {
        TestSupport.FreshDatabase();
        TestSupport.Exec("insert into user_details (clientstatus, blockdate) values (@s, @d)", "@s", status, "@d", DateTime.Parse(blockdate));
        new Utility.ModifyRegistry.ModifyRegistry().Write("VERSIONDATE", versiondate);
        AutoProp.Load();
    }

    [Fact]
    public void BlockedLicenceEarlierThanVersionDateBlocks()
    {
        Licence("Block", "2012-01-01", "01-Jun-2013");
        Assert.Equal("Block", AutoProp.Status);
        Assert.False(string.IsNullOrEmpty(AutoProp.messageforblock));
    }

    [Fact]
    public void ActiveLicenceOrLaterBlockDateDoesNotBlock()
    {
        Licence("Active", "2012-01-01", "01-Jun-2013");
        Assert.NotEqual("Block", AutoProp.Status);
        // Same Block status, but the block date is later than the version date, so the program is
        // not blocked.
        Licence("Block", "2014-01-01", "01-Jun-2013");
        Assert.NotEqual("Block", AutoProp.Status);
    }
}
