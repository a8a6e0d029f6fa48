using System;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    /// <summary>
    /// The main window: the menu opens the forms, the toolbar sends its commands to the active
    /// form through Itest, the status bar shows hints and messages. The forms create throw-away
    /// instances of this class to call a toolbar method, so the constructor touches no static state.
    /// </summary>
    public partial class MDIMain : Form
    {
        public static string flgpart1new13 = "";
        public static string flgpart1new = "";
        public static string flag_annexureF = "";
        public static string flag_annexureF13 = "";

        public MenuStrip menuStrip;
        public ToolStrip toolStrip;
        public ToolStrip toolStrip1;
        public StatusStrip statusStrip;
        public ToolStripStatusLabel toolStripStatusLabel1;
        ToolStripButton btnAdd, btnEdit, btnSave, btnDelete, btnCancel, btnFind, btnBrowse, btnClose, btnPrint, btnRefresh;
        ToolStripMenuItem mnuAudit13, mnuAudit10, mnuAudit09, mnuReturn, mnuReports, mnuExit;

        public MDIMain()
        {
            IsMdiContainer = true;
            Text = "Audit Report - Form 704";
            WindowState = FormWindowState.Maximized;
            Size = new Size(1024, 740);

            menuStrip = new MenuStrip();
            mnuAudit13 = new ToolStripMenuItem("Audit 2012-13");
            mnuAudit10 = new ToolStripMenuItem("Audit 2010-12");
            mnuAudit09 = new ToolStripMenuItem("Audit 2009-10");
            mnuReturn = new ToolStripMenuItem("Return Annexures");
            mnuReports = new ToolStripMenuItem("Reports");
            mnuExit = new ToolStripMenuItem("Exit", null, (s, e) => Close());
            menuStrip.Items.AddRange(new ToolStripItem[] { mnuAudit13, mnuAudit10, mnuAudit09, mnuReturn, mnuReports, mnuExit });
            MainMenuStrip = menuStrip;
            AddForm(mnuAudit13, "Part 1", () => new frmPart1New13());
            AddForm(mnuAudit13, "Part 2", () => new frmPart2New13());
            AddSchedule(mnuAudit13, "Schedule I", "1", () => new frmSch1New13());
            AddSchedule(mnuAudit13, "Schedule II", "2", () => new frmSch2New13());
            AddSchedule(mnuAudit13, "Schedule III", "3", () => new frmSch3New13());
            AddSchedule(mnuAudit13, "Schedule IV", "4", () => new frmSch4New13());
            AddSchedule(mnuAudit13, "Schedule VI", "CST", () => new frmSch6New13());
            AddForm(mnuAudit13, "Annexures", () => new frmAnnexureNew13());
            AddForm(mnuAudit13, "Copy audit from 2010-12", () => new frmAuditNewCopy13());
            AddForm(mnuAudit10, "Part 1", () => new frmPart1New());
            AddForm(mnuAudit10, "Part 2", () => new frmPart2New());
            AddSchedule(mnuAudit10, "Schedule I", "1", () => new frmSch1New());
            AddSchedule(mnuAudit10, "Schedule II", "2", () => new frmSch2New());
            AddSchedule(mnuAudit10, "Schedule III", "3", () => new frmSch3New());
            AddSchedule(mnuAudit10, "Schedule IV", "4", () => new frmSch4New());
            AddSchedule(mnuAudit10, "Schedule VI", "CST", () => new frmSch6New());
            AddForm(mnuAudit10, "Annexures", () => new frmAnnexureNew());
            AddForm(mnuAudit09, "Part 1", () => new frmPart1());
            AddForm(mnuAudit09, "Part 2", () => new frmPart2());
            AddForm(mnuAudit09, "Schedule I", () => new frmSch1());
            AddForm(mnuAudit09, "Schedule II", () => new frmSch2());
            AddForm(mnuAudit09, "Schedule III", () => new frmSch3());
            AddForm(mnuAudit09, "Schedule IV", () => new frmSch4());
            AddForm(mnuAudit09, "Schedule VI", () => new frmSch6());
            AddForm(mnuAudit09, "Annexures", () => new frmAnnexure());
            AddForm(mnuReturn, "e-704 Return Annexures", () => new frmEreturnAnnx());
            AddForm(mnuReturn, "Regular Return Annexure", () => new frmRegReturnAnn());
            AddForm(mnuReports, "Form 704 (2012-13)", () => new frmShowFormAuditNew13 { AuditFormFlag = "2.0.1" });
            AddForm(mnuReports, "Form 704 (2010-12 format)", () => new frmShowFormAudit { AuditFormFlag = "1.2.1" });
            AddForm(mnuReports, "Form 704 (2009-10 format)", () => new frmShowFormAudit { AuditFormFlag = "1.2.0" });
            AddForm(mnuReports, "Annexure F (2012-13 audit open in Part 1)", () => { frmReportViewer f = new frmReportViewer(); f.ShowAnnxureFNew13(); return f; });
            AddForm(mnuReports, "Annexure F (2010-12 audit open in Part 1)", () => { frmReportViewer f = new frmReportViewer(); f.ShowAnnxureFNew(); return f; });
            AddForm(mnuReports, "Regular Return Annexure print", () => { frmShowAnnexure f = new frmShowAnnexure { Text = "RegReturnAnn" }; f.Shown += (s, e) => f.showAnnexure(); return f; });
            AddForm(mnuReports, "Registers", () => new TorveVex.frmMain());

            toolStrip = new ToolStrip();
            btnAdd = ToolButton(toolStrip, "Add", c => c.AddRecord());
            btnEdit = ToolButton(toolStrip, "Edit", c => c.EditRecord());
            btnSave = ToolButton(toolStrip, "Save", c => c.SaveRecord());
            btnDelete = ToolButton(toolStrip, "Delete", c => c.DeleteRecord());
            btnCancel = ToolButton(toolStrip, "Cancel", c => c.CancelRecord());
            btnFind = ToolButton(toolStrip, "Find", c => c.FindRecord());
            btnBrowse = ToolButton(toolStrip, "Browse", c => c.BrowseRecord());
            btnClose = ToolButton(toolStrip, "Close", c => c.CloseForm());
            toolStrip1 = new ToolStrip();
            btnPrint = ToolButton(toolStrip1, "Print", c => c.PrintRecord());
            btnRefresh = ToolButton(toolStrip1, "Refresh", c => c.RefreshRecord());

            statusStrip = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            statusStrip.Items.Add(toolStripStatusLabel1);

            Controls.Add(toolStrip1);
            Controls.Add(toolStrip);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            ToolBarFrmLoad();
        }

        ToolStripButton ToolButton(ToolStrip strip, string text, Action<Itest> command)
        {
            ToolStripButton b = new ToolStripButton(text);
            b.Click += (s, e) =>
            {
                Form child = ActiveMdiChild;
                switched = false;
                Function Fun = new Function();
                // Cleared first: a Save the form refuses leaves it as it was, an accepted one sets 1.
                if (text == "Save")
                    Fun.SaveFlag = 0;
                if (child is Itest)
                    command((Itest)child);
                else if (child != null && text == "Close")
                    child.Close();
                // Where the form did not switch the toolbar itself: Add (unless the licence check
                // refused it, as every AddRecord does while blocked) and Edit leave Save and
                // Cancel on; a Save the form accepted (SaveFlag 1) or a Cancel the user did not
                // decline (a No leaves FindFlag 2) brings Add, Edit, Delete, Find and Browse back.
                if (!(child is Itest) || switched)
                    return;
                if (text == "Add" && AutoProp.Status != "Block" || text == "Edit")
                    ToolBarAdd();
                else if (text == "Save" ? Fun.SaveFlag == 1 : text == "Cancel" && Fun.FindFlag != 2)
                    ToolBarBrowse();
            };
            strip.Items.Add(b);
            return b;
        }

        /// <summary>
        /// Adds a menu entry that opens a new form as a child of this window.
        /// </summary>
        void AddForm(ToolStripMenuItem menu, string text, Func<Form> create)
        {
            menu.DropDownItems.Add(text, null, (s, e) =>
            {
                Form f = create();
                f.MdiParent = this;
                f.Show();
            });
        }

        /// <summary>
        /// A schedule entry: it opens only for an audit of its challan type, Schedule VI ("CST")
        /// for an audit with a CST TIN (see SetSchedules).
        /// </summary>
        void AddSchedule(ToolStripMenuItem menu, string text, string challanSuffix, Func<Form> create)
        {
            AddForm(menu, text, create);
            ToolStripItem item = menu.DropDownItems[menu.DropDownItems.Count - 1];
            item.Tag = challanSuffix;
            item.Enabled = false;
        }

        /// <summary>Status-bar message after find, delete and similar actions.</summary>
        public string TBText
        {
            get { return toolStripStatusLabel1.Text; }
            set { toolStripStatusLabel1.Text = value; }
        }

        /// <summary>
        /// Called by each form in Load: checks the menu of the form's group
        /// ("part1new13", "Part1", "e-704", "Regular Return Annexure").
        /// </summary>
        public void SetMenuItem(string key)
        {
            mnuAudit13.Checked = key == "part1new13";
            mnuAudit10.Checked = mnuAudit09.Checked = key == "Part1";
            mnuReturn.Checked = key == "e-704" || key == "Regular Return Annexure";
        }

        /// <summary>Set when a toolbar method runs, so a toolbar command can tell whether the form switched it.</summary>
        bool switched;

        void SetButtons(bool add, bool edit, bool save, bool delete, bool cancel, bool find, bool browse)
        {
            switched = true;
            btnAdd.Enabled = add;
            btnEdit.Enabled = edit;
            btnSave.Enabled = save;
            btnDelete.Enabled = delete;
            btnCancel.Enabled = cancel;
            btnFind.Enabled = find;
            btnBrowse.Enabled = browse;
        }

        /// <summary>A freshly loaded form: nothing shown yet.</summary>
        public void ToolBarFrmLoad() { SetButtons(true, false, false, false, false, true, true); }

        /// <summary>Adding or editing: only Save and Cancel.</summary>
        public void ToolBarAdd() { SetButtons(false, false, true, false, true, false, false); }

        /// <summary>A record is shown.</summary>
        public void ToolBarBrowse() { SetButtons(true, true, false, true, false, true, true); }

        /// <summary>
        /// The forms call this on a throw-away instance after an Edit; it switches the toolbar of
        /// the main window on screen.
        /// </summary>
        public void ButtonOnAddEdit() { (running != null && !running.IsDisposed ? running : this).ToolBarAdd(); }

        static MDIMain running;

        protected override void OnLoad(EventArgs e)
        {
            running = this;
            base.OnLoad(e);
        }

        /// <summary>
        /// After a cancel, a save or a display the four flags enable Add, Edit, Delete and
        /// Find/Browse; Save and Cancel are off.
        /// </summary>
        public void buttonOnSaveCancel(bool add, bool edit, bool delete, bool find) { SetButtons(add, edit, false, delete, false, find, find); }

        public void buttonOnClick(bool add, bool edit, bool delete, bool find) { SetButtons(add, edit, false, delete, false, find, find); }

        public void buttonOnBrowse(bool add, bool edit, bool delete, bool find) { SetButtons(add, edit, false, delete, false, find, find); }

        /// <summary>
        /// The 2012-13 audit shown in Part 1: its schedule entries open for the audit's challan
        /// types (231 and 221 Schedule I, 232 II, 233 III, 234 IV) and Schedule VI when the audit
        /// has a CST TIN (its tincst), as Part 1's save builds it.
        /// </summary>
        public void setPartIIIOpnew13(string challantype, string mixChallantype, long auditId)
        {
            SetSchedules(mnuAudit13, challantype, mixChallantype, auditId);
        }

        /// <summary>The same for the 2010-12 audits.</summary>
        public void setPartIIIOpnew(string challantype, string mixChallantype, long auditId)
        {
            SetSchedules(mnuAudit10, challantype, mixChallantype, auditId);
        }

        void SetSchedules(ToolStripMenuItem menu, string challantype, string mixChallantype, long auditId)
        {
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select auditid from Audit13new where auditid=@auditid and isnull(tincst,'')<>''", frmSplash.dsn1);
            da.SelectCommand.Parameters.AddWithValue("@auditid", auditId);
            System.Data.DataTable cst = new System.Data.DataTable();
            da.Fill(cst);
            foreach (ToolStripItem item in menu.DropDownItems)
            {
                string type = item.Tag as string;
                if (type != null)
                    item.Enabled = auditId != 0 && (type == "CST" ? cst.Rows.Count > 0 : challantype.EndsWith(type) || mixChallantype.EndsWith(type));
            }
        }

        /// <summary>The activity-code master is shown: it is edited with the whole toolbar.</summary>
        public void ToolBarActivityCode() { SetButtons(true, true, true, true, true, true, true); }

        public void ToolBarActivityCodeOld() { ToolBarActivityCode(); }
    }
}
