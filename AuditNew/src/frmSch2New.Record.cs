/*
 * Handles the record toolbar actions (add, save, cancel, edit, delete, browse) for a schedule form
 * whose header row lives in Audit13new and whose schedule values live in scheduleIInew, plus two
 * detail grids stored in AuditDetails09new under sections 'D' and 'S2_11'. On load the shared
 * frmPart1New.Audit13newid selects the record, Display fills recMaster and the controls, and
 * TextBoxCalculation then derives the computed totals from the entered boxes. SaveRecord branches
 * on mbAddFlag and mbSaveFlag: adding takes a new auditid from Fun.SetMax and inserts both tables,
 * while editing calls Fun.Insert_Data in Edit mode and deletes the existing detail rows before
 * SaveGrid writes them again from rsBtn1 and rsBtn2. AddRecord and BrowseRecord pass control to a
 * part-one form and close this one.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using AuditNew.Interfaces;
 
namespace AuditNew 
{ 
	public partial class frmSch2New : System.Windows.Forms.Form, Itest
	{
    #region Variables Declaration
    /// <summary>
    /// Fun holds the shared flags (SaveFlag, AddFlag, FindFlag, BrowseFlag, DeleteFlag) that the
    /// record methods below read and set, as well as the data helpers they call.
    /// </summary>
    Function Fun = new Function();
    /// <summary>
    /// SaveRecord and SaveGrid open and close Con explicitly around their commands, while
    /// SqlDataAdapter.Fill in Display opens and closes it on its own when it is closed.
    /// </summary>
    SqlConnection Con = new SqlConnection(frmSplash.dsn1);
    /// <summary>
    /// part1new13 is the form that AddRecord and BrowseRecord show just before this form closes.
    /// </summary>
    frmPart1New part1new13 = new frmPart1New();
    DataTable rsAnnualCombined = new DataTable();
    DataTable rsAuditDetail = new DataTable();
    DataTable recMaster = new DataTable();
    DataTable recMaster1 = new DataTable();
    /// <summary>
    /// iSave is reset to empty after a save that set Fun.SaveFlag.
    /// </summary>
    string iSave = string.Empty;
    string mcstrMOD = "Audit Report";
    int m_FormID = 53;
    int Flag_Btn1 = 0;
    int Flag_Btn2 = 0;
    int Grid_Flag = 0;
    /// <summary>
    /// rsBtn2 supplies the rows that SaveGrid writes as section 'S2_11', and rsBtn1 supplies the
    /// section 'D' rows.
    /// </summary>
    DataTable rsBtn2 = new DataTable();
    DataTable rsBtn1 = new DataTable();
    DataTable Dt = new DataTable();
    private bool dragging = false;
    #endregion

    #region Functions and Interfaces
    public frmSch2New()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The part-one form gets this form's MDI parent so it opens inside the same MDI window,
		/// has its fraMain enabled and runs its own AddRecord, and only after that does this form
		/// close and BrowseFlag reset.
		/// </summary>
		public void AddRecord()
		{
			MDIMain Da = (MDIMain)this.MdiParent;
			part1new13.MdiParent = this.MdiParent;
			part1new13.Show();
			part1new13.fraMain.Enabled =true;
			part1new13.AddRecord();
			Close();
			Fun.BrowseFlag=0;
		}
		/// <summary>
		/// Nothing changes unless the user answers Yes. On No, Fun.FindFlag becomes 2 so the caller
		/// can tell that the cancel was declined.
		/// </summary>
		public void CancelRecord()
		{
			try
			{
				MDIMain Da = new MDIMain();
				if(MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?","RenbeVan's MVAT Computation",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes)
				{
					Fun.SaveFlag=0;
					// When no add was in progress Fun.FindFlag is set to 1; otherwise the pending
					// Fun.AddFlag is cleared instead.
					if(Fun.AddFlag!=1)
						Fun.FindFlag=1;
					else
						Fun.AddFlag=0;
				
					// In add mode the unsaved entries are simply cleared. In edit mode the stored
					// record is read back from the database, which discards any edits not yet
					// saved.
					if(mbAddFlag==true)
					{
						Fun.Clear(this);
						Fun.FindFlag = 0;
					}
						
					else if(mbSaveFlag==true)
					{
						if(this.auditid.Text!="")
						{
							sql="SELECT * FROM Audit13new INNER JOIN scheduleIInew ON Audit13new.auditid = scheduleIInew.auditid where Audit13new.auditid ="+Convert.ToInt64(this.auditid.Text);
							// The reload is keyed on the shared frmPart1New.Audit13newid rather
							// than on the auditid text box, so the two must refer to the same
							// record.
							Display("auditid=" + frmPart1New.Audit13newid + " ");
							moveRecod();
							if(mbShowNavi==true)
							{
							}
						}
					}
					// Both branches end the same way: flags are reset, fraMain is disabled so the
					// fields become read-only, and the parent toolbar buttons are set for the
					// browsing state.
					setCaptionBar();
					mbAddFlag=false;
					mbSaveFlag = false;
					fraMain.Enabled=false;
					MDIMain Mdi = (MDIMain)this.MdiParent;
					Mdi.buttonOnSaveCancel(true, true, false, true);
				}
				else
					Fun.FindFlag=2;
			}
			catch(Exception err)
			{
				Fun.RaiseError(err,"cancelrecord", "frmSch2New.cs");
			}
		}
		/// <summary>
		/// Only one branch runs, chosen by mbAddFlag first and then mbSaveFlag. If neither flag is
		/// set, no table is written, but Part1Linking and the caption refresh still run.
		/// </summary>
		public void SaveRecord()
		{
			try
			{
				string sql = string.Empty;
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (mbAddFlag == true)
                {
                    DataTable dtPart2 = new DataTable();
                    DataTable dtPart2QL = new DataTable();
                    Fun.SaveFlag = 1;
                    if (recMaster != null)
                    {
                        sql = "SELECT * From scheduleIInew where 1=2";
                    }
                    // The new key is written into the auditid text box before either insert, so
                    // the Audit13new row and the scheduleIInew row share the same auditid.
                    auditid.Text = Fun.SetMax("Audit13new", "auditid").ToString();
                    Fun.Insert_Data(this, "Audit13new", "", 0, "Add", "");
					Fun.Insert_Data(this, "scheduleIInew", "",0, "Add", "");
					
					// The joined row is read back into recMaster so that the form's record set
					// matches what was just stored.
					sql = "SELECT * FROM Audit13new INNER JOIN scheduleIInew ON Audit13new.auditid = scheduleIInew.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text);
					Da=new SqlDataAdapter(sql,Con);
					
					Ds =new DataSet();
					Da.Fill(Ds,"sqlrecMaster");
					recMaster = Ds.Tables["sqlrecMaster"];			
					
					// Unlike the edit branch, no delete runs before SaveGrid here.
					SaveGrid();
					mbAddFlag=false;
                }
                else if (mbSaveFlag == true)
                {
                    Fun.SaveFlag = 1;
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "scheduleIInew", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    
                    // The existing rows of both sections are deleted first so that SaveGrid's
                    // inserts replace them rather than add to them. For example, editing a record
                    // that held 3 'D' rows while rsBtn1 now has 2 leaves exactly 2 'D' rows, with
                    // ID 1 and 2.
                    sql = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='D'";
                    Con.Open();
                    SqlCommand cmd = new SqlCommand(sql, Con);
                    cmd.ExecuteNonQuery();
                    Con.Close();
                    sql = "";
                    sql = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='S2_11'";
                    Con.Open();
                    SqlCommand cmd1 = new SqlCommand(sql, Con);
                    cmd1.ExecuteNonQuery();
                    Con.Close();

                    SaveGrid();
                    mbSaveFlag = false;
                }
				
				if(mbShowNavi==true)
				{
				}
				
				// Part1Linking receives the saved auditid after either branch.
				Audit13new a = new Audit13new();
				a.Part1Linking(Convert.ToInt64(auditid.Text));
				setCaptionBar();
			
				// The frame is locked only when Fun.SaveFlag is 1, which both branches set.
				// Otherwise the form stays editable.
				if(Fun.SaveFlag==1)
				{				
					fraMain.Enabled = false;
					iSave = string.Empty;
				}

				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			catch(Exception err)
			{
				Fun.RaiseError(err,"saverecord", "frmSch2New.cs");
			}
		}
        
        /// <summary>
        /// Rows of rsBtn1 are stored as section 'D' and rows of rsBtn2 as 'S2_11', all over one
        /// connection. IDs restart at 1 for each section, so 3 rows in rsBtn1 and 2 in rsBtn2 give
        /// D/1..3 and S2_11/1..2. An empty table inserts nothing. Callers in edit mode must delete
        /// the old section rows first.
        /// </summary>
        public void SaveGrid()
        {
            try
            {
                string sql;
                // Calling Open on a SqlConnection that is already open throws
                // InvalidOperationException, so any connection left open is closed first.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
                Con.Open();
                if (rsBtn1.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn1.Rows.Count; i++)
                    {
                        sql = "";
                        sql = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                        sql = sql + " VALUES (@ID,@AuditID,'D',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                        Cmd = new SqlCommand(sql, Con);
                        AddDetailParameters(Cmd, rsBtn1.Rows[i], i + 1);
                        Cmd.ExecuteNonQuery();
                    }
                }
                if (rsBtn2.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn2.Rows.Count; i++)
                    {
                        sql = "";
                        sql = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                        sql = sql + " VALUES (@ID,@AuditID,'S2_11',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                        Cmd = new SqlCommand(sql, Con);
                        AddDetailParameters(Cmd, rsBtn2.Rows[i], i + 1);
                        Cmd.ExecuteNonQuery();
                    }
                }
                Con.Close();
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "savegrid", "frmSch2New.cs");
            }
        }
        /// <summary>
        /// id is the 1-based row position in its grid, and AuditID is passed as the text box's
        /// string. description is bound as a string, and the ten numeric columns keep their raw
        /// values, including DBNull. Every listed column must exist in row, or the indexer throws.
        /// </summary>
        private void AddDetailParameters(SqlCommand command, DataRow row, int id)
        {
            command.Parameters.AddWithValue("@ID", id);
            command.Parameters.AddWithValue("@AuditID", this.auditid.Text);
            command.Parameters.AddWithValue("@description", row["description"].ToString());
            foreach (string column in new string[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                command.Parameters.AddWithValue("@" + column, row[column]);
        }
		/// <summary>
		/// Fun.BrowseFlag is set to 1 before the part-one form's BrowseRecord runs, so that method
		/// sees browse mode. This form closes afterwards, and m_Cancel is cleared after Close.
		/// </summary>
		public void BrowseRecord()
		{
			Fun.BrowseFlag=1;
			MDIMain Da = (MDIMain)this.MdiParent;
			part1new13.MdiParent = this.MdiParent;
			part1new13.Show();
			part1new13.BrowseRecord();
			Close();
			m_Cancel = false;
	
		}
		/// <summary>
		/// After confirmation, every table keyed by this auditid is emptied of the record, and the
		/// Audit13new header row is removed last. Fun.DeleteFlag ends as 0 on success and as 1 on
		/// No or on an exception, so callers can tell whether the delete went through.
		/// </summary>
		public void DeleteRecord()
		{
			try
			{
				String Str;
				Str = "Are you sure you want to delete this record?";
				if(MessageBox.Show(Str,"RenbeVan's MVAT Computation",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes)
				{								
					// Each call parses the auditid text again. Empty or non-numeric text throws
					// FormatException on this first call, before anything is deleted, and the
					// catch below handles it.
					Fun.Delete("part1new13","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("part2new","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleInew13","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIInew","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIIInew","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIVnew","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleVInew","auditid",Convert.ToInt64(auditid.Text));	
					Fun.Delete("AuditDetails09new","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("additionalplaces13new","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AuditBank13new","auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("OtherPlaces13new","auditid",Convert.ToInt64(auditid.Text));						
					// From here on the key column is passed as "Auditid" instead of "auditid".
					Fun.Delete("AnnexurePaymentnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureRAOnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureTDSnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureDnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureGnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureHnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureInew","Auditid",Convert.ToInt64(auditid.Text));				
					Fun.Delete("AnnESection1new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection2new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection3new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection4new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection5new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection6new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection7new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureFnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("annJDetailsnew","Auditid",Convert.ToInt64(auditid.Text));				
					Fun.Delete("annjsection1new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection2new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection3new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection4new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection5new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection6new","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureKnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureSubmnew","Auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("Audit13new","auditid",Convert.ToInt64(auditid.Text));
					// Once the deletes are done, the controls are cleared and the parent's status
					// text confirms the delete.
					Fun.Clear(this);
					Fun.DeleteFlag=0;
					MDIMain Da = (MDIMain)this.MdiParent;
					Da.TBText="Record deleted successfully.";
					
				}
				else
					Fun.DeleteFlag=1;
			}
			catch(Exception err)
			{
				Fun.DeleteFlag=1;
				Fun.RaiseError(err,"deleterecord", "frmSch2New.cs");
			}
		}
		/// <summary>
		/// Setting mbSaveFlag and clearing mbAddFlag makes the next SaveRecord take the edit
		/// branch. Enabling fraMain unlocks the fields for input.
		/// </summary>
		public void EditRecord()
		{
			mbAddFlag=false;
			mbSaveFlag=true;
			fraMain.Enabled = true;
			if(mbShowNavi == true)
			{
			}
			
			bool marked = false;
			if(mbSaveFlag == true)
			{
				marked = true;
			}
			else 
			{
				marked=false;
			}
            MDIMain Md = new MDIMain();            
            Md.ButtonOnAddEdit();
		}
		public void DisplayRecord()
		{	
		}
		/// <summary>
		/// strCriteria is appended right after "Audit13new.", so callers pass a condition such as
		/// "auditid=5 ". The first matching row supplies the fromdate, todate and name used by
		/// setCaptionBar.
		/// </summary>
		public void Display(string strCriteria)
		{
			try
			{					
				string sql;
				MDIMain Mdi = (MDIMain)this.MdiParent;
				sql = "SELECT * FROM Audit13new INNER JOIN scheduleIInew ON Audit13new.auditid = scheduleIInew.auditid where Audit13new." + strCriteria + "";				
				Da=new SqlDataAdapter(sql ,Con);
				Ds=new DataSet();
				Da.Fill(Ds,"recMaster");
				recMaster=Ds.Tables["recMaster"];
                if (recMaster.Rows.Count > 0)
                {
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();                
                    StrName = recMaster.Rows[0]["name"].ToString();
                }


				// The status text reports the match count. Only an exact single match runs
				// TextBoxCalculation; with several matches the data is displayed but the derived
				// boxes are not recalculated.
				if(recMaster.Rows.Count==0)
				{
					Mdi.TBText="No matching records found";
					MessageBox.Show("No match found for the specified find string.","Find...");
				}
				else if(recMaster.Rows.Count==1)									
				{
					Mdi.TBText="1 matching record found";
					Fun.Display_Data(this,"Audit13new","",0,"Display",sql);
                    TextBoxCalculation();
                }				
				else if(recMaster.Rows.Count > 1)
				{					
					Mdi.TBText = System.Convert.ToString(recMaster.Rows.Count) + " matching record found";
					Fun.Display_Data(this,"Audit13new","",0,"Display",sql);
				}
				setCaptionBar();
				// The shared id is taken from the first row through Convert.ToInt16, so an auditid
				// above 32767 throws OverflowException, which the catch below reports.
				if (recMaster.Rows.Count > 0)
					frmPart1New.Audit13newid = System.Convert.ToInt16(recMaster.Rows[0]["auditid"].ToString());
				
			}
			catch(Exception err)
			{
				Fun.RaiseError(err,"displayrecord", "frmSch2New.cs");
			}
		}
		public void FindRecord()
		{
		}
		public void PrintRecord()
		{
		}
		public void RefreshRecord()
		{
		}
		/// <summary>
		/// The browse and find flags are cleared before closing so that the next form does not
		/// inherit them.
		/// </summary>
		public void CloseForm()
		{
			Fun.BrowseFlag=0;
			Fun.FindFlag=0;
			Close();
		}
        /// <summary>
        /// With StrName set, the label reads "Audit Report of &lt;name&gt; for
        /// &lt;from&gt;-&lt;to&gt;", both dates formatted dd/MM/yyyy. Dates that Convert.ToDateTime
        /// cannot parse throw here, since this method has no catch of its own.
        /// </summary>
        public void setCaptionBar()
        {
            if (!string.IsNullOrEmpty(StrName))
                label1.Text = "Audit Report of " + StrName + " for " + Convert.ToString(Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + Convert.ToString(Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy"));
            else
                label1.Text = "Audit Report";
        }
        #endregion

        /// <summary>
        /// The form is placed at the top-left and stretched to the primary screen's working-area
        /// width. A zero shared id means no record is selected, so StrName is cleared and the
        /// caption falls back to "Audit Report". A nonzero id fills the auditid box and loads that
        /// record.
        /// </summary>
        private void frmSch2New_Load(object sender, EventArgs e)
        {
            try
            {
                this.Top = 0;
                this.Left = 0;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = this.Width;
                int i = LoadAuditDetail.rsAuditDetail.Rows.Count;
                MDIMain Da = (MDIMain)this.MdiParent;
                Da.SetMenuItem("Part1");
                m_IsLoaded = true;
                if (frmPart1New.Audit13newid == 0)
                    StrName="";
                if (frmPart1New.Audit13newid != 0)
                {
                    auditid.Text = frmPart1New.Audit13newid.ToString();
                    Display("auditid=" + frmPart1New.Audit13newid  + " ");
                }
                setCaptionBar();
                moveRecod();
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "load", "frmSch2New.cs");
            }
        }
        /// <summary>
        /// The toolbar follows MDIMain.flgpart1new: an empty value gives the form-load toolbar,
        /// "Display" gives the browse toolbar, and any other value leaves the toolbar unchanged.
        /// </summary>
        private void frmSch2New_Activated(object sender, EventArgs e)
        {
            MDIMain Mdi = (MDIMain)this.MdiParent;
            if (MDIMain.flgpart1new == "")
                Mdi.ToolBarFrmLoad();
            else if (MDIMain.flgpart1new == "Display")
                Mdi.ToolBarBrowse();
        }

        #region Calculation
        /// <summary>
        /// The derived boxes are filled in dependency order, each one for both the _r and _a
        /// columns. For example, 4d and 7c must be set before 8 adds them up. Likewise, with
        /// 10a=1000 and 10b=200, 10c becomes 800, and if 10d through 10n add up to 300, 10o becomes
        /// 500.
        /// </summary>
        private void TextBoxCalculation()
        {
            try
            {
                sch2_3_r.Text = (Fun.setValue(sch2_1_r.Text) - Fun.setValue(sch2_2_r.Text)).ToString();
                sch2_3_a.Text = (Fun.setValue(sch2_1_a.Text) - Fun.setValue(sch2_2_a.Text)).ToString();
                
                sch2_4d_r.Text = (Fun.setValue(sch2_4a_r.Text) - (Fun.setValue(sch2_4b_r.Text) + Fun.setValue(sch2_4c_r.Text))).ToString();
                sch2_4d_a.Text = (Fun.setValue(sch2_4a_a.Text) - (Fun.setValue(sch2_4b_a.Text) + Fun.setValue(sch2_4c_a.Text))).ToString();

                sch2_7c_r.Text = (Fun.setValue(sch2_7a_r.Text) - Fun.setValue(sch2_7b_r.Text)).ToString();
                sch2_7c_a.Text = (Fun.setValue(sch2_7a_a.Text) - Fun.setValue(sch2_7b_a.Text)).ToString();
                
                sch2_8_r.Text = (Fun.setValue(sch2_4d_r.Text) + Fun.setValue(sch2_5a_r.Text) + Fun.setValue(sch2_6a_r.Text) + Fun.setValue(sch2_7c_r.Text)).ToString();
                sch2_8_a.Text = (Fun.setValue(sch2_4d_a.Text) + Fun.setValue(sch2_5a_a.Text) + Fun.setValue(sch2_6a_a.Text) + Fun.setValue(sch2_7c_a.Text)).ToString();
                
                sch2_10c_r.Text = (Fun.setValue(sch2_10a_r.Text) - Fun.setValue(sch2_10b_r.Text)).ToString();
                sch2_10c_a.Text = (Fun.setValue(sch2_10a_a.Text) - Fun.setValue(sch2_10b_a.Text)).ToString();

                sch2_10o_r.Text = (Fun.setValue(sch2_10c_r.Text) - (Fun.setValue(sch2_10d_r.Text) + Fun.setValue(sch2_10e_r.Text) + Fun.setValue(sch2_10f_r.Text) + Fun.setValue(sch2_10g_r.Text) + Fun.setValue(sch2_10h_r.Text)
                    + Fun.setValue(sch2_10i_r.Text) + Fun.setValue(sch2_10j_r.Text) + Fun.setValue(sch2_10k_r.Text) + Fun.setValue(sch2_10l_r.Text) + Fun.setValue(sch2_10m_r.Text) + Fun.setValue(sch2_10n_r.Text))).ToString();
                sch2_10o_a.Text = (Fun.setValue(sch2_10c_a.Text) - (Fun.setValue(sch2_10d_a.Text) + Fun.setValue(sch2_10e_a.Text) + Fun.setValue(sch2_10f_a.Text) + Fun.setValue(sch2_10g_a.Text) + Fun.setValue(sch2_10h_a.Text)
                    + Fun.setValue(sch2_10i_a.Text) + Fun.setValue(sch2_10j_a.Text) + Fun.setValue(sch2_10k_a.Text) + Fun.setValue(sch2_10l_a.Text) + Fun.setValue(sch2_10m_a.Text) + Fun.setValue(sch2_10n_a.Text))).ToString();

                // 12d is the row 12a minus 12b_1, 12b_2 and 12c, worked out separately for each of
                // the five columns pr, tr, pa, ta and diff.
                sch2_12d_pr.Text = (Fun.setValue(sch2_12a_pr.Text) - (Fun.setValue(sch2_12b_1_pr.Text) + Fun.setValue(sch2_12b_2_pr.Text) + Fun.setValue(sch2_12c_pr.Text))).ToString();
                sch2_12d_tr.Text = (Fun.setValue(sch2_12a_tr.Text) - (Fun.setValue(sch2_12b_1_tr.Text) + Fun.setValue(sch2_12b_2_tr.Text) + Fun.setValue(sch2_12c_tr.Text))).ToString();
                sch2_12d_pa.Text = (Fun.setValue(sch2_12a_pa.Text) - (Fun.setValue(sch2_12b_1_pa.Text) + Fun.setValue(sch2_12b_2_pa.Text) + Fun.setValue(sch2_12c_pa.Text))).ToString();
                sch2_12d_ta.Text = (Fun.setValue(sch2_12a_ta.Text) - (Fun.setValue(sch2_12b_1_ta.Text) + Fun.setValue(sch2_12b_2_ta.Text) + Fun.setValue(sch2_12c_ta.Text))).ToString();
                sch2_12d_diff.Text = (Fun.setValue(sch2_12a_diff.Text) - (Fun.setValue(sch2_12b_1_diff.Text) + Fun.setValue(sch2_12b_2_diff.Text) + Fun.setValue(sch2_12c_diff.Text))).ToString();
               
                // 13a_a copies the 12d tr and ta results, so 12d must be computed first. 13a_g
                // then adds up rows a through f.
                sch2_13a_a_r.Text = sch2_12d_tr.Text;
                sch2_13a_a_a.Text = sch2_12d_ta.Text;
                sch2_13a_g_r.Text = (Fun.setValue(sch2_13a_a_r.Text) + Fun.setValue(sch2_13a_b_r.Text) + Fun.setValue(sch2_13a_c_r.Text) + Fun.setValue(sch2_13a_d_r.Text)+ Fun.setValue(sch2_13a_e_r.Text) + Fun.setValue(sch2_13a_f_r.Text)).ToString();
                sch2_13a_g_a.Text = (Fun.setValue(sch2_13a_a_a.Text) + Fun.setValue(sch2_13a_b_a.Text) + Fun.setValue(sch2_13a_c_a.Text) + Fun.setValue(sch2_13a_d_a.Text) + Fun.setValue(sch2_13a_e_a.Text) + Fun.setValue(sch2_13a_f_a.Text)).ToString();

                // The 13b total includes row h along with rows a through f.
                sch2_13b_g_r.Text = (Fun.setValue(sch2_13b_a_r.Text) + Fun.setValue(sch2_13b_b_r.Text) + Fun.setValue(sch2_13b_c_r.Text) + Fun.setValue(sch2_13b_d_r.Text)+ Fun.setValue(sch2_13b_e_r.Text) + Fun.setValue(sch2_13b_f_r.Text) + Fun.setValue(sch2_13b_h_r.Text)).ToString();
                sch2_13b_g_a.Text = (Fun.setValue(sch2_13b_a_a.Text) + Fun.setValue(sch2_13b_b_a.Text) + Fun.setValue(sch2_13b_c_a.Text) + Fun.setValue(sch2_13b_d_a.Text) + Fun.setValue(sch2_13b_e_a.Text) + Fun.setValue(sch2_13b_f_a.Text) + Fun.setValue(sch2_13b_h_a.Text)).ToString();

                // In 13c, row a takes the 13b total and row b takes the 13a total.
                sch2_13c_a_r.Text = Fun.setValue(sch2_13b_g_r.Text).ToString();
                sch2_13c_a_a.Text = Fun.setValue(sch2_13b_g_a.Text).ToString();
                sch2_13c_b_r.Text = Fun.setValue(sch2_13a_g_r.Text).ToString();
                sch2_13c_b_a.Text = Fun.setValue(sch2_13a_g_a.Text).ToString();

                // The positive difference goes into 13c_c when row a is larger, and into 13c_d
                // otherwise, and the other box is set to "0". For example, a=500 and b=300 give
                // c=200 and d=0. Equal values fall to the else branch and give d=0 and c=0.
                if (Fun.setValue(sch2_13c_a_r.Text) > Fun.setValue(sch2_13c_b_r.Text))
                {
                    sch2_13c_c_r.Text = (Fun.setValue(sch2_13c_a_r.Text) - Fun.setValue(sch2_13c_b_r.Text)).ToString();
                    sch2_13c_d_r.Text = "0";
                }
                else
                {
                    sch2_13c_d_r.Text = (Fun.setValue(sch2_13c_b_r.Text) - Fun.setValue(sch2_13c_a_r.Text)).ToString();
                    sch2_13c_c_r.Text = "0";
                }
                if (Fun.setValue(sch2_13c_a_a.Text) > Fun.setValue(sch2_13c_b_a.Text))
                {
                    sch2_13c_c_a.Text = (Fun.setValue(sch2_13c_a_a.Text) - Fun.setValue(sch2_13c_b_a.Text)).ToString();
                    sch2_13c_d_a.Text = "0";
                }
                else
                {
                    sch2_13c_d_a.Text = (Fun.setValue(sch2_13c_b_a.Text) - Fun.setValue(sch2_13c_a_a.Text)).ToString();
                    sch2_13c_c_a.Text = "0";
                }
                // cal_diff runs last, so it sees every value computed above.
                cal_diff();
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "TextBoxCalculation", "frmSch2New.cs");
            }
        }
        #endregion
        
    }
 }  
