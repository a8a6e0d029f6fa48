/*
 * Maintains the activitycode table one code at a time through the Itest toolbar commands. Two
 * flags track the mode: mbAddFlag while adding and mbSaveFlag while editing, with both false while
 * a record is only shown. Add and Edit enable the field group; Save, Cancel and Display disable it
 * again. strCode holds the key of the shown row, which Edit, Delete and Cancel act on and which
 * the update uses to find a renamed row. Reads go through SelectCode and writes through Execute,
 * both on the one shared connection.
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
    /// The activity codes that Part 2 (2009-10) lists in section 3: one activitycode row per code
    /// with its description. Opened from Part 2's "Activity Codes" button as an MDI child and
    /// driven by the toolbar; Find and Browse list the codes and hand the chosen code back
    /// through frmBrowse.str_id.
    /// </summary>
    public class frmActivityCode : Form, Itest
    {
        Function Fun = new Function();
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        bool mbAddFlag = false;
        bool mbSaveFlag = false;
        // The code of the record shown, so that Edit can change it and Cancel can show it again.
        string strCode = "";

        private System.ComponentModel.IContainer components = null;
        public Label label1;
        public GroupBox fraMain;
        public TextBox code;
        public TextBox description;

        /// <summary>
        /// Builds the controls; the field group starts disabled, so nothing can be typed until Add
        /// or Edit.
        /// </summary>
        public frmActivityCode()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            fraMain = new GroupBox();
            code = new TextBox();
            description = new TextBox();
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
            fraMain.Size = new Size(548, 84);
            AddField(code, "code", "Code", 20, 80);
            AddField(description, "description", "Description", 48, 380);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, 116);
            Controls.Add(fraMain);
            Controls.Add(label1);
            Font = new Font("Arial", 8.25F);
            Name = "frmActivityCode";
            Text = "Activity Codes";
            Activated += frmActivityCode_Activated;
            fraMain.ResumeLayout(false);
            fraMain.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Places one caption and text box pair at height y. The caption sits at x 12, 3 pixels
        /// lower to line up with the text, and every box starts at x 150 with the given width.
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
        /// Runs on every activation, so the MDI parent's toolbar is set for this form whenever the
        /// user comes back to it from another child.
        /// </summary>
        private void frmActivityCode_Activated(object sender, EventArgs e)
        {
            ((MDIMain)MdiParent).ToolBarActivityCodeOld();
        }

        /// <summary>The activitycode rows with the given code (none when it matches nothing).</summary>
        DataTable SelectCode(string value)
        {
            SqlDataAdapter da = new SqlDataAdapter("select code, description from activitycode where code=@code", Con);
            da.SelectCommand.Parameters.AddWithValue("@code", value);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// The fields and strCode are cleared before the result is checked. A code that matches
        /// nothing therefore leaves a blank form with no current record, and Edit and Delete then
        /// do nothing.
        /// </summary>
        void ShowCode(string value)
        {
            DataTable dt = SelectCode(value);
            code.Text = description.Text = "";
            strCode = "";
            if (dt.Rows.Count == 0)
                return;
            code.Text = dt.Rows[0]["code"].ToString();
            description.Text = dt.Rows[0]["description"].ToString();
            strCode = code.Text;
        }

        /// <summary>
        /// Arguments come in name, value pairs: index 0 is the first parameter name and index 1 its
        /// value, and so on. The connection is open only for this one statement.
        /// </summary>
        void Execute(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql, Con);
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            Con.Open();
            cmd.ExecuteNonQuery();
            Con.Close();
        }

        public void AddRecord()
        {
            // While AutoProp.Status is Block, adding, saving and deleting are refused; Edit and
            // Cancel are not checked.
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // strCode is kept, so Cancel after Add shows the previously displayed record again.
            code.Text = description.Text = "";
            mbAddFlag = true;
            mbSaveFlag = false;
            fraMain.Enabled = true;
            code.Focus();
        }

        public void EditRecord()
        {
            if (strCode == "")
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
            // Save does nothing unless Add or Edit opened the fields first.
            if (!mbAddFlag && !mbSaveFlag)
                return;
            string newCode = code.Text.Trim();
            if (newCode == "")
            {
                MessageBox.Show("The activity code is compulsory.", "Activity Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A new code is always checked. In an edit only a changed code is checked, since the
            // row would otherwise find itself. Editing A1 into A2 while A2 exists is refused;
            // saving A1 unchanged is not.
            if ((mbAddFlag || newCode != strCode) && SelectCode(newCode).Rows.Count > 0)
            {
                MessageBox.Show("This activity code already exists.", "Activity Codes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The update finds the row by its old key strCode, so a code changed in the field
            // renames that row rather than touching another.
            if (mbAddFlag)
                Execute("insert into activitycode (code, description) values (@code, @description)", "@code", newCode, "@description", description.Text.Trim());
            else
                Execute("update activitycode set code=@code, description=@description where code=@old", "@code", newCode, "@description", description.Text.Trim(), "@old", strCode);
            // strCode follows the saved code, so a later Edit, Delete or Cancel acts on the row as
            // it is now.
            strCode = newCode;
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
            if (strCode == "")
                return;
            if (MessageBox.Show("Are you sure you want to delete this record?", "Activity Codes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The row is chosen by strCode, not the text box, so unsaved changes to the code field
            // cannot change which row is deleted.
            Execute("delete from activitycode where code=@code", "@code", strCode);
            code.Text = description.Text = "";
            strCode = "";
            ((MDIMain)MdiParent).TBText = "Record deleted successfully.";
        }

        public void CancelRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = false;
            fraMain.Enabled = false;
            // Shows the stored record again, or a blank form if it no longer exists, which throws
            // away the typed input.
            ShowCode(strCode);
        }

        public void FindRecord()
        {
            frmFind ofrmFind = new frmFind(this);
            ofrmFind.FillDataGrid("SELECT code, description FROM activitycode");
            ofrmFind.MdiParent = MdiParent;
            ofrmFind.Show();
        }

        public void BrowseRecord()
        {
            Fun.BrowseFlag = 1;
            frmBrowse objBrws = new frmBrowse(this);
            // The browse list is ordered by code; Find lists the same rows without an order.
            objBrws.FillDataGrid("SELECT code, description FROM activitycode order by code");
            objBrws.MdiParent = MdiParent;
            objBrws.Show();
        }

        public void DisplayRecord()
        {
            // Picking a code from the list leaves add or edit mode, so any unsaved input is
            // discarded.
            mbAddFlag = false;
            mbSaveFlag = false;
            fraMain.Enabled = false;
            ShowCode(frmBrowse.str_id);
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
