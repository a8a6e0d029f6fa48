/*
 * Builds a DataView row filter from a chosen column, operator and value, then steps through the
 * matching rows and makes the owning form show each one. The caller constructs the form with its
 * owner and must call FillDataGrid before the form loads, because Load lists the columns of
 * Dt_Record. Picking a field sets iDataType and the operator list, and MakeFindString turns the
 * current inputs into one condition in MakeFindString_1. Typing, leaving the date box or pressing
 * Find applies that condition, or the joined advanced criteria, to RptView and copies the matches
 * into Dt_temp. The toolbar moves index i through Dt_temp, writes the row's key values into
 * frmBrowse's static fields and calls the owner's DisplayRecord through Interfaces.Itest, which
 * most of this form's own Itest methods also forward to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AuditNew;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
    public partial class frmFind : Form, Interfaces.Itest
    {
        /// <summary>
        /// Used only by the adapter in FillDataGrid; SqlDataAdapter.Fill opens a closed connection
        /// itself and closes it again afterwards.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        Interfaces.Itest iop;
        /// <summary>
        /// Static, so constructing another frmFind replaces the owner that every instance forwards
        /// to and navigates for.
        /// </summary>
        static Form frm;
        /// <summary>
        /// Zero-based index into Dt_temp of the row last sent to the owner. lbliRecord shows i + 1
        /// after navigation, but shows 0 right after a search, before any row is displayed.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Dt_Record holds the whole query result, and RptView is its default view; every search
        /// replaces RptView.RowFilter rather than building a new view.
        /// </summary>
        DataTable Dt_Record;
        DataView RptView;
        public static string str_id;
        /// <summary>
        /// Full type name of the selected column, such as "System.Int32", set when a field is
        /// picked; MakeFindString uses it to decide how the value is written.
        /// </summary>
        string iDataType;
        /// <summary>
        /// The virtual screen size is used to place the form at fixed offsets from the bottom-right
        /// corner, in Load and again when the advanced area is shown or hidden.
        /// </summary>
        int iWidth = SystemInformation.VirtualScreen.Width;
        int iHight = SystemInformation.VirtualScreen.Height;
        /// <summary>
        /// Fun.FindFlag is set to 1 whenever a row is sent to the owner, and reset to 0 by a new
        /// search or when the form closes.
        /// </summary>
        Function Fun = new Function();
        /// <summary>
        /// A separate table of the rows that passed the filter. Navigation indexes into this copy,
        /// so it does not change when RptView's filter changes until it is rebuilt.
        /// </summary>
        public static DataTable Dt_temp;
        /// <summary>
        /// The last single condition built by MakeFindString, or the joined advanced criteria after
        /// an advanced Find.
        /// </summary>
        public static string MakeFindString_1;
        
       

        /// <summary>
        /// The owner must implement Interfaces.Itest, because every forwarded call and every
        /// navigation step casts it to that interface.
        /// </summary>
        public frmFind(Form frmConstr)
        {
            InitializeComponent();
            frm = frmConstr;
            
        }
     
        /// <summary>
        /// Both branches end with FindFlag at 0 and the form closed; they differ only in the order
        /// of the two steps.
        /// </summary>
        public void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            if (Fun.FindFlag == 1)
            {
                this.Close();
                Fun.FindFlag = 0;
            }
            else
            {
                Fun.FindFlag = 0;
                this.Close();
            }
        }
        
        /// <summary>
        /// Runs the query and keeps both the table and its default view. On failure the message is
        /// shown, Dt_Record keeps its earlier value, and RptView is already the new, empty view
        /// created before Fill.
        /// </summary>
        public void FillDataGrid(string strQuery)
        {
            try
            {
                SqlDataAdapter DaMain = new SqlDataAdapter(strQuery, Con);
                SqlCommandBuilder CbMain = new SqlCommandBuilder(DaMain);
                DataSet DsMain = new DataSet();
                RptView = new DataView();
                DaMain.Fill(DsMain, "TableName");
                Dt_Record = DsMain.Tables["TableName"];
                RptView = DsMain.Tables["TableName"].DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Adds one entry per column, in column order, using the caption.
        /// lstFields_SelectedIndexChanged later looks the column up by that text.
        /// </summary>
        private void FillList()
        {
            int i_ = 0;
            for (i_ = 0; i_ <= Dt_Record.Columns.Count - 1; i_++)
            {
                lstFields.Items.Add(Dt_Record.Columns[i_].Caption);
            }
        }
    
        /// <summary>
        /// The Location set here is overwritten by the Top and Left lines that follow. The form
        /// ends 360 px left of the virtual screen's right edge and 420 px above its bottom: on a
        /// 1920 x 1080 screen, Left is 1560 and Top is 660.
        /// </summary>
        private void frmFind_Load(System.Object sender, System.EventArgs e)
        {
           
            int X = Screen.PrimaryScreen.WorkingArea.Right - Width;
            int Y = Screen.PrimaryScreen.WorkingArea.Height - Height;
            this.Location = new Point(X, Y);
            Top = iHight - 420;
            Left = iWidth - 360;
            
            FillList();
            // Setting the index fires lstFields_SelectedIndexChanged, which sets iDataType and
            // fills lstOpr, so the result table needs at least one column.
            lstFields.SelectedIndex = 0;
            lstOpr.SelectedIndex = 0;
            // The advanced criteria area starts hidden, so the form is shortened by its height;
            // chkAdv_CheckedChanged adds the height back.
            Height = Height - groupBox2.Height;
            // The order of these items matches the match modes 0, 1 and 2 tested in
            // MakeFindString. Index 2, "Start of Field", is the default.
            cboMatch.Items.Add("Any Part of Field");
            cboMatch.Items.Add("Whole Field (Exact)");
            cboMatch.Items.Add("Start of Field");
            cboMatch.SelectedIndex = 2;
            toolStrip.Enabled = false;
           
        }
    
        /// <summary>
        /// The advanced path runs only when criteria were added and the Advance Find box is still
        /// ticked. Otherwise the single condition is rebuilt from the current inputs.
        /// </summary>
        private void btnFind_Click(System.Object sender, System.EventArgs e)
        {
           
            Fun.FindFlag = 0;
            if (lstCriteria.Items.Count > 0 && chkAdv.Checked == true)
            {
                MakeFindString_1 = "";
                for (int i_ = 0; i_ <= lstCriteria.Items.Count - 1; i_++)
                {
                    MakeFindString_1 = MakeFindString_1 + " " + lstCriteria.Items[i_];
                }
                // lstCriteria holds condition, connector, condition, and so on, so joining its
                // items with spaces gives one filter expression. For example "[Name] Like 'AB%'",
                // "AND", "[Qty] > 5" becomes " [Name] Like 'AB%' AND [Qty] > 5".
                RptView.RowFilter = MakeFindString_1;
                Dt_temp = RptView.ToTable();
                // As in the single-condition path, i starts again at the first row, but no record
                // is shown yet. Only the toolbar is enabled here.
                i = 0;
                lbliRecord.Text = Convert.ToString(i) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                toolStrip.Enabled = true;
            }
            else
            {
                i = 0;
                // The condition is built again here, because the inputs may have changed since the
                // last TextChanged or Leave.
                MakeFindString();
                RptView.RowFilter = MakeFindString_1;
                // With no matches, clearing txtFind fires txtFind_TextChanged, which also disables
                // Find and the toolbar and resets the counter.
                if (RptView.Count != 0)
                {
                    Dt_temp = RptView.ToTable();
                    lbliRecord.Text = Convert.ToString(i) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                    toolStrip.Enabled = true;
                    // Shows the first match at once, setting i to 0 and the counter to "1 / n".
                    // The next two lines then enable Last and Next; with a single match, Next
                    // finds no later row and only resets the buttons.
                    btntool_First_Click(sender, e);
					btntool_Last.Enabled = true;
                    btntool_Next.Enabled = true;
                }
                else
                {
                    MessageBox.Show("No Match Found For The Specified Find String......");
                    txtFind.Text = "";
                    btnFind.Enabled = false;
                    toolStrip.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// Each keystroke filters the rows again and rebuilds Dt_temp, but leaves the counter and
        /// the toolbar as they are until Find is pressed.
        /// </summary>
        private void txtFind_TextChanged(System.Object sender, System.EventArgs e)
        {
            
            if (txtFind.Text != "")
            {
                btnFind.Enabled = true;
                i = 0;
                MakeFindString();
                RptView.RowFilter = MakeFindString_1;
                Dt_temp = RptView.ToTable();
            }
            else
            {
                btnFind.Enabled = false;
                i = 0;
                // The filter is not cleared here, so the count is of the rows that pass whatever
                // filter is still on RptView.
                lbliRecord.Text = Convert.ToString(i) + " / " + Convert.ToString(RptView.Count);
                toolStrip.Enabled = false;
            }
            
        }
      
        /// <summary>
        /// Removes only the listed criteria; RptView's filter and Dt_temp stay as the last search
        /// left them.
        /// </summary>
        private void btnClear_Click(System.Object sender, System.EventArgs e)
        {
            lstCriteria.Items.Clear();
        }
    
        /// <summary>
        /// AND is selected on every toggle, so btnAdd always has a connector to insert. Top moves
        /// by the group's height so the bottom edge stays put: with a height of 134, Top becomes
        /// iHight - 554.
        /// </summary>
        private void chkAdv_CheckedChanged(System.Object sender, System.EventArgs e)
        {
           
            optAnd.Checked = true;
            if (chkAdv.Checked == true)
            {
                Height = Height + groupBox2.Height;
                Top = iHight - 420 - groupBox2.Height;
                groupBox2.Visible = true;
            }
            else
            {
                Height = Height - groupBox2.Height;
                Top = iHight - 420;
                groupBox2.Visible = false;
            }
        }
       
        /// <summary>
        /// The first criterion is added alone and each later one follows a connector. This keeps
        /// the condition, connector, condition pattern that btnFind joins into one expression.
        /// </summary>
        private void btnAdd_Click(System.Object sender, System.EventArgs e)
        {
            MakeFindString();
            if (lstCriteria.Items.Count == 0)
            {
                lstCriteria.Items.Add(MakeFindString_1);
            }
            else
            {
                if (optAnd.Checked)
                    lstCriteria.Items.Add("AND");
                else if (optOr.Checked)
                    lstCriteria.Items.Add("OR");
                lstCriteria.Items.Add(MakeFindString_1);
            }
        }

        /// <summary>
        /// Produces one "[column] operator value" condition. For example, column Qty, operator
        /// "&gt;" and text "5" give "[Qty] &gt; 5". Column types other than the five handled here
        /// leave St empty, so applying the result clears the filter.
        /// </summary>
        private void MakeFindString()
        {
            
            string St = "";
            MakeFindString_1 = "";
            if (lstFields.Items.Count > 0)
            {
                if (iDataType == "System.Int32" || iDataType == "System.Int64")
                {
                    // Numbers are written without quotes. Empty text compares against 0, so "="
                    // with no text gives "[Qty] = 0".
                    St ="[" + lstFields.SelectedItem + "] " + lstOpr.SelectedItem + " " + (!string.IsNullOrEmpty(txtFind.Text) ? Convert.ToInt32(txtFind.Text) : 0);
                }
                else if (iDataType == "System.Decimal")
                {
                    St = "[" + lstFields.SelectedItem + "] " + lstOpr.SelectedItem + " " + (!string.IsNullOrEmpty(txtFind.Text) ? Convert.ToDecimal(txtFind.Text) : 0);
                }
                else if (iDataType == "System.Byte")
                {
                    St = "[" + lstFields.SelectedItem + "] " + lstOpr.SelectedItem + " " + (!string.IsNullOrEmpty(txtFind.Text) ? Convert.ToByte(txtFind.Text) : 0);
                }
                else if (iDataType == "System.DateTime")
                {
                    // An untouched or partly typed date mask is no date. In that case St stays
                    // empty and the filter is cleared, so every row passes.
                    DateTime date;
                    if (DateTime.TryParse(MskDate.Text, out date))
                    {
                        // The date is written in dd/MM/yyyy form inside single quotes, for example
                        // '05/03/2024' for 5 March 2024.
                        St = "[" + lstFields.SelectedItem + "] " + lstOpr.SelectedItem + " '" + date.ToString("dd/MM/yyyy") + "'";                        
                    }
                }
                else if (iDataType == "System.String")
                {
                    if (cboMatch.Selected_Indexs == 0)
                    {
                        // Mode 0 wraps the text in % on both sides, so "AB" gives "[Name] Like
                        // '%AB%'". Doubling each apostrophe keeps a value such as O'NEIL inside
                        // the literal as 'O''NEIL'.
                        St = "[" + lstFields.SelectedItem + "] " + lstOpr.SelectedItem + " '%" + txtFind.Text.Replace("'", "''") + "%'";
                    }
                    else if (cboMatch.Selected_Indexs == 1)
                    {
                        // Mode 1 adds no wildcard, so Like matches only the whole field text.
                        St = "[" + lstFields.SelectedItem + "] " + lstOpr.SelectedItem + " '" + txtFind.Text.Replace("'", "''") + "'";                       
                    }
                    else if (cboMatch.Selected_Indexs == 2)
                    {
                        // Mode 2 adds % only at the end, so "AB" matches values that begin with
                        // AB.
                        St = "[" + lstFields.SelectedItem + "] " + lstOpr.SelectedItem + " '" + txtFind.Text.Replace("'", "''") + "%'";
                    }
                }

            }
            MakeFindString_1 = St;

        }
        
        private void lstFields_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            
            lstOpr.Items.Clear();
            // lstFields holds column captions (see FillList), but Columns[string] looks a column
            // up by ColumnName. This works while Caption keeps its default, which is the column
            // name. The same text, in brackets, also becomes the column name inside the filter expression.
            iDataType =Convert.ToString(Dt_Record.Columns[Convert.ToString(lstFields.SelectedItem)].DataType);
            // All four numeric types get the same six comparison operators. This branch leaves
            // cboMatch's enabled state as the previous field left it.
            if (iDataType == "System.Int32" || iDataType == "System.Int64" || iDataType == "System.Decimal" || iDataType == "System.Byte")
            {
                lstOpr.Items.Add("=");
                lstOpr.Items.Add("<>");
                lstOpr.Items.Add(">");
                lstOpr.Items.Add("<");
                lstOpr.Items.Add(">=");
                lstOpr.Items.Add("<=");
                txtFind.Visible = true;
                txtFind.ValidationMode = sontext.SIPLtxt.ValidationModes.Numeric;
				MskDate.Visible =false;
            }
            else if (iDataType == "System.String")
            {
                lstOpr.Items.Add("Like");
                lstOpr.Items.Add("Not Like");
                txtFind.ValidationMode = sontext.SIPLtxt.ValidationModes.Double_Quote_Off;
				txtFind.Visible =true;
				cboMatch.Enabled =true;
				MskDate.Visible =false;
            }
            else if (iDataType == "System.DateTime")
            {
                lstOpr.Items.Add("=");
                lstOpr.Items.Add("<>");
                lstOpr.Items.Add(">");
                lstOpr.Items.Add("<");
                lstOpr.Items.Add(">=");
                lstOpr.Items.Add("<=");
                // The masked date box sits in the same place as txtFind, so one of the two is
                // shown at a time; the match mode does not apply to dates.
                MskDate.Visible = true;
                txtFind.Visible =false;
                cboMatch.Enabled =false;
            }
            // Selecting the first operator keeps lstOpr.SelectedItem set, because MakeFindString
            // writes it straight into the condition.
            lstOpr.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Closes the owner through its own CloseForm first, then resets FindFlag and closes this
        /// form.
        /// </summary>
        public void CloseForm()
        {
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.CloseForm();
            Fun.FindFlag = 0;
            this.Close();
        }
        
        /// <summary>
        /// Passes the request on to the owner, then closes this form.
        /// </summary>
        public void FindRecord()
        {
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.FindRecord();
            this.Close();
        }
        
        /// <summary>
        /// Does nothing on this form and is not forwarded.
        /// </summary>
        public void PrintRecord()
        {
        }
        
        /// <summary>
        /// Does nothing on this form and is not forwarded.
        /// </summary>
        public void RefreshRecord()
        {
        }
        
        /// <summary>
        /// After the owner saves, this form is brought back in front with focus in txtFind so that
        /// searching can continue.
        /// </summary>
        public void SaveRecord()
        {
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.SaveRecord();
            this.BringToFront();
            txtFind.Focus();
        }
        
        /// <summary>
        /// Forwards directly to the owner; this form's position and focus are left unchanged.
        /// </summary>
        public void DisplayRecord()
        {
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.DisplayRecord();
            
        }
        
        /// <summary>
        /// This form is sent behind so that the owner's editing is not covered.
        /// </summary>
        public void EditRecord()
        {
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.EditRecord();
            this.SendToBack();
        }
        
        /// <summary>
        /// Hidden before forwarding and closed afterwards, so it is out of sight while the owner
        /// switches to browsing.
        /// </summary>
        public void BrowseRecord()
        {
            this.Hide();
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.BrowseRecord();
            this.Close();
            
        }
        
        /// <summary>
        /// Like SaveRecord, this form comes back to the front with focus in txtFind after the owner
        /// acts.
        /// </summary>
        public void DeleteRecord()
        {
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.DeleteRecord();
            this.BringToFront();
            txtFind.Focus();
        }
        
        /// <summary>
        /// Like SaveRecord, this form comes back to the front with focus in txtFind after the owner
        /// acts.
        /// </summary>
        public void CancelRecord()
        {
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.CancelRecord();
            this.BringToFront();
            txtFind.Focus();
        }
        
        /// <summary>
        /// Follows the same hide, forward and close order as BrowseRecord.
        /// </summary>
        public void AddRecord()
        {
            this.Hide();
            Form f = new Form();
            f = frm;
            iop = (Interfaces.Itest)(object)f;
            iop.AddRecord();
            this.Close();
            
        }
       
        /// <summary>
        /// The owner's Name picks the key. frmActivityCodeNew rows are keyed by GroupCode,
        /// ClassCode and SubClassCode in str_id, str_id1 and str_id2. Every other owner gets column
        /// 0 in str_id. The values are set before the owner's DisplayRecord is called.
        /// </summary>
        private void btntool_First_Click(System.Object sender, System.EventArgs e)
        {
            if (Dt_temp.Rows.Count > 0)
            {
                Cursor.Current =Cursors.WaitCursor;
                // The MDI parent is used only in the default branch, to set its TBText.
                MDIMain a = (MDIMain)this.MdiParent;

                Form f = new Form();
                f = frm;

                switch (f.Name)
                {
                    case "frmActivityCodeNew":
                        Fun.FindFlag = 1;
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[0]["GroupCode"].ToString();
                        frmBrowse.str_id1 = "";
                        frmBrowse.str_id1 = Dt_temp.Rows[0]["ClassCode"].ToString();
                        frmBrowse.str_id2 = "";
                        frmBrowse.str_id2 = Dt_temp.Rows[0]["SubClassCode"].ToString();
                        i = 0;
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();
                        break;
                    default:
                        Fun.FindFlag = 1;
                        a.TBText = "Record Returned From Grid View";
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[0][0].ToString();
                        i = 0;
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();                      
                        break;
                }
                Cursor.Current =Cursors.WaitCursor;
                // At the first row there is nothing before it, so First and Prev are disabled and
                // Last and Next are enabled.
                btntool_First.Enabled = false;
                btntool_Prev.Enabled = false;
                btntool_Last.Enabled = true;
                btntool_Next.Enabled = true;
            }

            
        }
       
        /// <summary>
        /// Runs only when a row exists before i. The default branch reads row i - 1 before
        /// decrementing, which gives the same row as decrementing first: from i = 3 it shows row 2
        /// with the counter at "3 / n".
        /// </summary>
        private void btntool_Prev_Click(System.Object sender, System.EventArgs e)
        {
            if (Dt_temp.Rows.Count > 0 && i > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                MDIMain a = (MDIMain)this.MdiParent;

                Form f = new Form();
                f = frm;

                switch (f.Name)
                {
                    case "frmActivityCodeNew":
                        Fun.FindFlag = 1;
                        i--;
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[i]["GroupCode"].ToString();
                        frmBrowse.str_id1 = "";
                        frmBrowse.str_id1 = Dt_temp.Rows[i]["ClassCode"].ToString();
                        frmBrowse.str_id2 = "";
                        frmBrowse.str_id2 = Dt_temp.Rows[i]["SubClassCode"].ToString();
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();
                        // Only the frmActivityCodeNew branch updates the buttons after the step.
                        // The default branch leaves them as they were until a click finds no
                        // earlier row and falls to the else below.
                        if (i == 0)
                        {
                            btntool_First.Enabled = false;
                            btntool_Prev.Enabled = false;
                            btntool_Last.Enabled = true;
                            btntool_Next.Enabled = true;
                        }
                        else
                        {
                            btntool_Next.Enabled = true;
                            btntool_Last.Enabled = true;
                        }
                        break;
                    default:
                        Fun.FindFlag = 1;
                        a.TBText = "Record Returned From Grid View";
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[i - 1][0].ToString();
                        i--;
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();
                        break;
                }
                Cursor.Current = Cursors.Default;
            }
            else
            {
                btntool_First.Enabled = false;
                btntool_Prev.Enabled = false;
                btntool_Last.Enabled = true;
                btntool_Next.Enabled = true;
            }
        }
       
        /// <summary>
        /// Runs only when a row exists after i. With 5 matches and i = 3, i becomes 4 and the
        /// counter reads "5 / 5".
        /// </summary>
        private void btntool_Next_Click(System.Object sender, System.EventArgs e)
        {
            if (Dt_temp.Rows.Count > 0 && i + 1 < Dt_temp.Rows.Count)
            {
                Cursor.Current =Cursors.WaitCursor;
                MDIMain a = (MDIMain)this.MdiParent;

                Form f = new Form();
                f = frm;

                switch (f.Name)
                {
                    case "frmActivityCodeNew":
                        Fun.FindFlag = 1;
                        i++;
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[i]["GroupCode"].ToString();
                        frmBrowse.str_id1 = "";
                        frmBrowse.str_id1 = Dt_temp.Rows[i]["ClassCode"].ToString();
                        frmBrowse.str_id2 = "";
                        frmBrowse.str_id2 = Dt_temp.Rows[i]["SubClassCode"].ToString();
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();
                        // Reaching the last row disables Next and Last. The default branch updates
                        // no buttons, and the next click falls to the else below.
                        if ((i + 1) == Dt_temp.Rows.Count)
                        {
                            btntool_First.Enabled = true;
                            btntool_Prev.Enabled = true;
                            btntool_Last.Enabled = false;
                            btntool_Next.Enabled = false;
                        }
                        else
                        {
                            btntool_First.Enabled = true;
                            btntool_Prev.Enabled = true;
                            btntool_Last.Enabled = true;
                        }
                        break;
                    default:
                        Fun.FindFlag = 1;
                        a.TBText = "Record Returned From Grid View";
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[i + 1][0].ToString();
                        i++;
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();
                        break;
                }
                Cursor.Current =Cursors.Default;
            }
            else
            {
                btntool_First.Enabled = true;
                btntool_Prev.Enabled = true;
                btntool_Last.Enabled = false;
                btntool_Next.Enabled = false;

            }
        }
        
        /// <summary>
        /// Jumps straight to index Rows.Count - 1, so with 5 matches i becomes 4 and the counter
        /// reads "5 / 5", whatever i was before.
        /// </summary>
        private void btntool_Last_Click(System.Object sender, System.EventArgs e)
        {
            if (Dt_temp.Rows.Count > 0)
            {

                MDIMain a = (MDIMain)this.MdiParent;

                Form f = new Form();
                f = frm;

                switch (f.Name)
                {
                    case "frmActivityCodeNew":
                        Fun.FindFlag = 1;
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[(Dt_temp.Rows.Count - 1)]["GroupCode"].ToString();
                        frmBrowse.str_id1 = "";
                        frmBrowse.str_id1 = Dt_temp.Rows[(Dt_temp.Rows.Count - 1)]["ClassCode"].ToString();
                        frmBrowse.str_id2 = "";
                        frmBrowse.str_id2 = Dt_temp.Rows[(Dt_temp.Rows.Count - 1)]["SubClassCode"].ToString();
                        i = Dt_temp.Rows.Count - 1;
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();
                        break;
                    default:
                        Fun.FindFlag = 1;
                        a.TBText = "Record Returned From Grid View";
                        frmBrowse.str_id = "";
                        frmBrowse.str_id = Dt_temp.Rows[Dt_temp.Rows.Count - 1][0].ToString();
                        i = Dt_temp.Rows.Count - 1;
                        lbliRecord.Text = Convert.ToString(i + 1) + " / " + Convert.ToString(Dt_temp.Rows.Count);
                        iop = (Interfaces.Itest)(object)f;
                        iop.DisplayRecord();
                        this.BringToFront();
                        break;
                }
                btntool_First.Enabled = true;
                btntool_Prev.Enabled = true;
                btntool_Last.Enabled = false;
                btntool_Next.Enabled = false;
            }
        }
       
        /// <summary>
        /// Mirrors txtFind_TextChanged for date columns: a parsed date enables Find and rebuilds
        /// Dt_temp, and anything else disables Find and the toolbar.
        /// </summary>
        private void MskDate_Leave(System.Object sender, System.EventArgs e)
        {
           
                // The date filter is built on Leave rather than per keystroke, because a
                // half-typed mask cannot be parsed; one left so is treated as no date.
                DateTime date;
                if (DateTime.TryParse(MskDate.Text, out date))
                {
                    btnFind.Enabled = true;
                    i = 0;
                    MakeFindString();
                    RptView.RowFilter = MakeFindString_1;
                    Dt_temp = RptView.ToTable();
                }
                else
                {
                    btnFind.Enabled = false;
                    i = 0;
                    lbliRecord.Text = Convert.ToString(i) + " / " + Convert.ToString(RptView.Count);
                    toolStrip.Enabled = false;
                }
            

        }

        /// <summary>
        /// Closes only this form and leaves FindFlag and the owner as they are, unlike CloseForm.
        /// </summary>
        public void FormExit()
        {
            this.Close();
        }
       
    }
}
