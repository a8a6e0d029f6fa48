/*
 * Maintains the activitysubclass table, whose records are identified by group, class and sub-class
 * code together, through the Itest toolbar commands. The mode flags work as usual: mbAddFlag while
 * adding, mbSaveFlag while editing, and both false while a record is only shown. strGroup,
 * strClass and strSubClass hold the shown row's keys; Edit, Delete and Cancel act on them, and
 * Save looks the row up by them. SelectCode does the reads and leaves its adapter and data set in
 * Da and Ds. SaveRecord writes back through that adapter with a command builder, so the last
 * SelectCode call decides which statement is saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    /// <summary>
    /// The activity codes that Part 2 (2012-13) lists in section 3: one activitysubclass row per
    /// group, class and sub-class code with its description. Opened from Part 2's "Activity
    /// Codes" button as an MDI child and driven by the toolbar; Find and Browse list the codes in
    /// frmFind, which hands the three keys back through frmBrowse.str_id, str_id1 and str_id2.
    /// </summary>
    public class frmActivityCodeNew : Form, Itest
    {
        Function Fun = new Function();
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Da and Ds are replaced on every SelectCode call; the Update in SaveRecord uses whichever
        /// adapter the last call left.
        /// </summary>
        SqlDataAdapter Da;
        DataSet Ds;
        bool mbAddFlag = false;
        bool mbSaveFlag = false;
        // The keys of the record shown, so that Edit can change them and Cancel can show it again.
        string strGroup = "", strClass = "", strSubClass = "";

        private System.ComponentModel.IContainer components = null;
        public Label label1;
        public GroupBox fraMain;
        public TextBox GroupCode;
        public TextBox ClassCode;
        public TextBox SubClassCode;
        public TextBox SubClassDescription;

        public frmActivityCodeNew()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            fraMain = new GroupBox();
            GroupCode = new TextBox();
            ClassCode = new TextBox();
            SubClassCode = new TextBox();
            SubClassDescription = new TextBox();
            fraMain.SuspendLayout();
            SuspendLayout();

            label1.BackColor = SystemColors.ActiveCaption;
            label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(560, 21);
            label1.Text = "Activity Codes";
            label1.TextAlign = ContentAlignment.MiddleLeft;

            fraMain.Enabled = false;
            fraMain.Location = new Point(6, 26);
            fraMain.Name = "fraMain";
            fraMain.Size = new Size(548, 140);
            AddField(GroupCode, "GroupCode", "Group code", 20, 80);
            AddField(ClassCode, "ClassCode", "Class code", 48, 80);
            AddField(SubClassCode, "SubClassCode", "Sub-class code", 76, 80);
            AddField(SubClassDescription, "SubClassDescription", "Description", 104, 380);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, 172);
            Controls.Add(fraMain);
            Controls.Add(label1);
            Font = new Font("Arial", 8.25F);
            Name = "frmActivityCodeNew";
            Text = "Activity Codes";
            Activated += frmActivityCodeNew_Activated;
            fraMain.ResumeLayout(false);
            fraMain.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Places one caption and text box pair at height y, with every box lined up at x 150.
        /// </summary>
        void AddField(TextBox txt, string name, string caption, int y, int width)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.Location = new Point(12, y + 3);
            lbl.Size = new Size(130, 18);
            txt.Name = name;
            txt.Location = new Point(150, y);
            txt.Size = new Size(width, 20);
            fraMain.Controls.Add(lbl);
            fraMain.Controls.Add(txt);
        }

        /// <summary>
        /// Sets the MDI parent's toolbar for this form each time it becomes the active child.
        /// </summary>
        private void frmActivityCodeNew_Activated(object sender, EventArgs e)
        {
            ((MDIMain)MdiParent).ToolBarActivityCode();
        }

        void ClearFields()
        {
            GroupCode.Text = ClassCode.Text = SubClassCode.Text = SubClassDescription.Text = "";
        }

        /// <summary>The activitysubclass row with the given keys (none when they match nothing).</summary>
        DataTable SelectCode(string group, string cls, string subClass)
        {
            // select * hands the command builder every column of this one table, from which it
            // derives the insert and update statements.
            Da = new SqlDataAdapter("select * from activitysubclass where GroupCode=@GroupCode and ClassCode=@ClassCode and SubClassCode=@SubClassCode", Con);
            Da.SelectCommand.Parameters.AddWithValue("@GroupCode", group);
            Da.SelectCommand.Parameters.AddWithValue("@ClassCode", cls);
            Da.SelectCommand.Parameters.AddWithValue("@SubClassCode", subClass);
            Ds = new DataSet();
            Da.Fill(Ds, "activitysubclass");
            return Ds.Tables["activitysubclass"];
        }

        /// <summary>
        /// ClearFields runs first, so a key set that matches nothing shows a blank form; the stored
        /// keys are replaced only when a row is found.
        /// </summary>
        void ShowCode(string group, string cls, string subClass)
        {
            DataTable dt = SelectCode(group, cls, subClass);
            ClearFields();
            if (dt.Rows.Count == 0)
                return;
            GroupCode.Text = dt.Rows[0]["GroupCode"].ToString();
            ClassCode.Text = dt.Rows[0]["ClassCode"].ToString();
            SubClassCode.Text = dt.Rows[0]["SubClassCode"].ToString();
            SubClassDescription.Text = dt.Rows[0]["SubClassDescription"].ToString();
            strGroup = GroupCode.Text;
            strClass = ClassCode.Text;
            strSubClass = SubClassCode.Text;
        }

        public void AddRecord()
        {
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The stored keys are kept, so Cancel after Add brings the previous record back.
            ClearFields();
            mbAddFlag = true;
            mbSaveFlag = false;
            fraMain.Enabled = true;
            GroupCode.Focus();
        }

        public void EditRecord()
        {
            // An empty sub-class key means no record is shown, so there is nothing to edit.
            if (strSubClass == "")
                return;
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;
        }

        public void SaveRecord()
        {
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!mbAddFlag && !mbSaveFlag)
                return;
            // All three codes are required because together they identify the row; the description
            // may stay empty.
            if (GroupCode.Text.Trim() == "" || ClassCode.Text.Trim() == "" || SubClassCode.Text.Trim() == "")
            {
                MessageBox.Show("Group, class and sub-class codes are compulsory.", "Activity Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The duplicate check is skipped only in an edit that keeps all three keys, since the
            // row would otherwise find itself. G1, C1, S1 saved unchanged passes, but changing the
            // sub-class to S2 when G1, C1, S2 exists is refused. A new record is always checked.
            bool sameKeys = mbSaveFlag && GroupCode.Text.Trim() == strGroup && ClassCode.Text.Trim() == strClass && SubClassCode.Text.Trim() == strSubClass;
            if (!sameKeys && SelectCode(GroupCode.Text.Trim(), ClassCode.Text.Trim(), SubClassCode.Text.Trim()).Rows.Count > 0)
            {
                MessageBox.Show("This activity code already exists.", "Activity Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This lookup must follow the duplicate check, because it sets Da to the adapter that
            // Update uses below. For an add it supplies the table's columns for NewRow. For an
            // edit it fetches the row by its old keys, so changed keys rename that row.
            DataTable dt = mbAddFlag ? SelectCode("", "", "") : SelectCode(strGroup, strClass, strSubClass);
            DataRow row = mbAddFlag ? dt.NewRow() : dt.Rows[0];
            row["GroupCode"] = GroupCode.Text.Trim();
            row["ClassCode"] = ClassCode.Text.Trim();
            row["SubClassCode"] = SubClassCode.Text.Trim();
            row["SubClassDescription"] = SubClassDescription.Text.Trim();
            if (mbAddFlag)
                dt.Rows.Add(row);
            // The builder derives insert and update commands from Da's select; generating the
            // update needs that select to return the table's primary key or a unique column.
            SqlCommandBuilder builder = new SqlCommandBuilder(Da);
            // Update sends an insert for the added row or an update for the changed one, opening
            // the closed connection itself.
            Da.Update(dt);
            // The stored keys follow the saved values, so Edit, Delete and Cancel act on the row
            // as it now is.
            strGroup = GroupCode.Text.Trim();
            strClass = ClassCode.Text.Trim();
            strSubClass = SubClassCode.Text.Trim();
            mbAddFlag = false;
            mbSaveFlag = false;
            Fun.SaveFlag = 1;
            fraMain.Enabled = false;
            MessageBox.Show("Record saved successfully.", "Activity Codes", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void DeleteRecord()
        {
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (strSubClass == "")
                return;
            if (MessageBox.Show("Are you sure you want to delete this record?", "Activity Codes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The row is chosen by the stored keys, not the text boxes, so unsaved changes in the
            // fields cannot redirect the delete.
            SqlCommand cmd = new SqlCommand("delete from activitysubclass where GroupCode=@GroupCode and ClassCode=@ClassCode and SubClassCode=@SubClassCode", Con);
            cmd.Parameters.AddWithValue("@GroupCode", strGroup);
            cmd.Parameters.AddWithValue("@ClassCode", strClass);
            cmd.Parameters.AddWithValue("@SubClassCode", strSubClass);
            Con.Open();
            cmd.ExecuteNonQuery();
            Con.Close();
            ClearFields();
            strGroup = strClass = strSubClass = "";
            ((MDIMain)MdiParent).TBText = "Record deleted successfully.";
        }

        public void CancelRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = false;
            fraMain.Enabled = false;
            ShowCode(strGroup, strClass, strSubClass);
        }

        public void FindRecord()
        {
            frmFind ofrmFind = new frmFind(this);
            // The three keys come first, in the order DisplayRecord reads them back as str_id,
            // str_id1 and str_id2; the description gets a shorter column heading.
            ofrmFind.FillDataGrid("SELECT GroupCode, ClassCode, SubClassCode, SubClassDescription as Description FROM activitysubclass");
            ofrmFind.MdiParent = MdiParent;
            ofrmFind.Show();
        }

        /// <summary>frmBrowse returns a single key, so the three-key list is browsed in frmFind.</summary>
        public void BrowseRecord()
        {
            FindRecord();
        }

        public void DisplayRecord()
        {
            // Picking a row leaves add or edit mode, so any unsaved input is discarded.
            mbAddFlag = false;
            mbSaveFlag = false;
            fraMain.Enabled = false;
            ShowCode(frmBrowse.str_id, frmBrowse.str_id1, frmBrowse.str_id2);
        }

        public void PrintRecord()
        {
        }

        public void RefreshRecord()
        {
        }

        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
