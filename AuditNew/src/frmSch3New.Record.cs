/*
 * Shows and saves the schedule III part of an audit record: an Audit13new row joined with its
 * scheduleIIInew row by auditid, plus detail rows from AuditDetails09new for sections 'SI233' and
 * 'S3_7'. On load, Display reads the master row, which supplies the caption's name and dates.
 * moveRecod then copies the two sections' rows from LoadAuditDetail.rsAuditDetail into rsBtn33 and
 * rsBtn32. SaveRecord writes the master rows in add or edit mode, and SaveGrid writes the detail
 * rows. SaveGrid inserts whatever those two tables hold, so moveRecod has to run first. Add and
 * browse pass control to a frmPart1New instance and close this form, and DeleteRecord clears every
 * table keyed by the record's auditid.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
#endregion

namespace AuditNew
{
	public partial class frmSch3New : Form,AuditNew.Interfaces.Itest
	{

        #region  DECELERATION ...
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Helper object used for error reporting, the shared Save/Add/Find/Delete/Browse flags,
		/// the generic insert, display and delete routines, and clearing the form's controls.
		/// </summary>
		Function Fun = new Function();
		/// <summary>
		/// A single connection serves every query in the form. The data adapters open and close it
		/// themselves, while the delete commands and SaveGrid open and close it explicitly.
		/// </summary>
		private System.Data.SqlClient.SqlConnection Con =new System.Data.SqlClient.SqlConnection(frmSplash.dsn1);
		string mcstrMOD="Audit Report";
		/// <summary>
		/// Created together with this form; AddRecord and BrowseRecord make it an MDI child of the
		/// same parent, show it, and then close this form.
		/// </summary>
		frmPart1New part1new13 = new frmPart1New();
		System.Data.DataTable rsAnnualCombined = new System.Data.DataTable();
		System.Data.DataTable rsAuditDetail = new System.Data.DataTable();
		/// <summary>
		/// Holds the joined Audit13new/scheduleIIInew rows read by Display and SaveRecord; row 0
		/// supplies fromdate, todate, name and auditid.
		/// </summary>
		System.Data.DataTable recMaster = new System.Data.DataTable();
		System.Data.DataTable recMaster1 = new System.Data.DataTable();
		/// <summary>
		/// Emptied after a successful save.
		/// </summary>
		string iSave=string.Empty;
		int Flag_Btn33 =0;
		int Flag_Btn32 =0;
		int Grid_Flag =0;
		/// <summary>
		/// Each call to moveRecod replaces rsBtn33 with the 'SI233' rows and rsBtn32 with the
		/// 'S3_7' rows. SaveGrid inserts exactly these rows, so a table left empty means no detail
		/// rows are written for its section.
		/// </summary>
		System.Data.DataTable rsBtn33=new System.Data.DataTable();
		System.Data.DataTable rsBtn32=new System.Data.DataTable();
		System.Data.DataTable Dt = new System.Data.DataTable();
		private bool dragging=false;
        #endregion
	
		#region  EVENT HANDLERS...
		public frmSch3New()
		{
			InitializeComponent();
        }
        private void frmSch3New_Load(System.Object sender,System.EventArgs e)
		{
			try
			{
				// Pins the form to the top-left corner and stretches it, and the caption label, to
				// the full width of the primary screen's working area.
				this.Top=0;
				this.Left=0;
				this.Width=(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width);
				label1.Width=this.Width;
				mGUID="GUID";
				m_IsLoaded=true;
				// Assumes the form is an MDI child of MDIMain; any other parent makes the cast
				// throw, and the catch below reports it.
				MDIMain mdimain = (MDIMain)MdiParent;
				mdimain.SetMenuItem("Part1");
				// An Audit13newid of 0 means no record is selected. StrName is blanked so
				// setCaptionBar shows the plain "Audit Report" title.
				if(frmPart1New.Audit13newid==0)
				{
					StrName = "";
				}
				else
				{
					auditid.Text=frmPart1New.Audit13newid.ToString();
					// The criteria is appended after "Audit13new." in Display's SQL. For id 5 the
					// query ends with "where Audit13new.auditid=5 ".
					Display("auditid=" + frmPart1New.Audit13newid + " ");
				}
				// Runs after Display so that StrName and the dates come from the loaded record.
				// moveRecod reads only LoadAuditDetail and does not depend on Display.
				setCaptionBar();
				moveRecod();
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "Load", "frmSch3New.cs");
			}
		}

        #endregion
		
		#region Custom Class

        #region moveRecod
        /// <summary>
        /// Builds rsBtn33 and rsBtn32 from the shared LoadAuditDetail.rsAuditDetail. Each section
        /// is filtered, and each selected row is copied column by column as text. Blank values
        /// become "0" in both the copy and the source row, so the shared table is changed too.
        /// </summary>
        public void moveRecod()
        {
            try
            {				
				if(LoadAuditDetail.rsAuditDetail.Rows.Count>0)
				{
					// Clone copies only the schema, so rsBtn33 starts empty on every call and row
					// i of it lines up with foundRows[i].
					rsBtn33 = LoadAuditDetail.rsAuditDetail.Clone();
					System.Data.DataRow[] foundRows;
					// With no wildcard in the pattern, this LIKE filter matches only rows whose
					// SECTION is exactly SI233.
					foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'SI233'");
					for(int i =0; i < foundRows.Length; i++)
					{
						rsBtn33.Rows.Add();
						rsBtn33.Rows[i]["description"] =foundRows[i]["description"].ToString();
						// A DBNull or empty Rate gives "" from ToString and is written back as
						// "0", so the copied row gets "0" rather than a blank. The same rule
						// applies to each defaulted column below.
						if(foundRows[i]["Rate"].ToString() == "" )
							foundRows[i]["Rate"] = "0";
						rsBtn33.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
						if(foundRows[i]["Taxable"].ToString() == "" )
							foundRows[i]["Taxable"] = "0";
						rsBtn33.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
						if(foundRows[i]["Tax"].ToString() == "" )
							foundRows[i]["Tax"] = "0";
						rsBtn33.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
						if(foundRows[i]["SetOff"].ToString() == "" )
							foundRows[i]["SetOff"] = "0";
						rsBtn33.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
						if(foundRows[i]["Taxable1"].ToString() == "" )
							foundRows[i]["Taxable1"] = "0";
						rsBtn33.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
						if(foundRows[i]["qty"].ToString() == "" )
							foundRows[i]["qty"] = "0";
						rsBtn33.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
						if(foundRows[i]["Tax1"].ToString() == "" )
							foundRows[i]["Tax1"] = "0";
						rsBtn33.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
						if(foundRows[i]["SetOff1"].ToString() == "" )
							foundRows[i]["SetOff1"] = "0";
						rsBtn33.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
						// Diff is copied unchanged, so a blank Diff stays blank in rsBtn33.
						rsBtn33.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
						if(foundRows[i]["Gross"].ToString() == "" )
							foundRows[i]["Gross"] = "0";
						rsBtn33.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
					}
				}

				if(LoadAuditDetail.rsAuditDetail.Rows.Count>0)
				{
					// Same steps as above for section S3_7, filling rsBtn32.
					rsBtn32 = LoadAuditDetail.rsAuditDetail.Clone();
					System.Data.DataRow[] foundRows;
					foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'S3_7'");
					for(int i =0; i < foundRows.Length; i++)
					{
						rsBtn32.Rows.Add();
						rsBtn32.Rows[i]["description"] =foundRows[i]["description"].ToString();
						if(foundRows[i]["Rate"].ToString() == "" )
							foundRows[i]["Rate"] = "0";
						rsBtn32.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
						if(foundRows[i]["Taxable"].ToString() == "" )
							foundRows[i]["Taxable"] = "0";
						rsBtn32.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
						if(foundRows[i]["Tax"].ToString() == "" )
							foundRows[i]["Tax"] = "0";
						rsBtn32.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
						if(foundRows[i]["SetOff"].ToString() == "" )
							foundRows[i]["SetOff"] = "0";
						rsBtn32.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
						if(foundRows[i]["Taxable1"].ToString() == "" )
							foundRows[i]["Taxable1"] = "0";
						rsBtn32.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
						if(foundRows[i]["qty"].ToString() == "" )
							foundRows[i]["qty"] = "0";
						rsBtn32.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
						rsBtn32.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
						if(foundRows[i]["SetOff1"].ToString() == "" )
							foundRows[i]["SetOff1"] = "0";
						rsBtn32.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
						rsBtn32.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
						if(foundRows[i]["Gross"].ToString() == "" )
							foundRows[i]["Gross"] = "0";
						rsBtn32.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
					}
				}
            }
            catch (Exception ex)
            {
				Fun.RaiseError(ex, "moverecord", "frmSch3New.cs");
            }

        }
        #endregion

		#region Setting CaptionBar
		/// <summary>
		/// When a name is loaded, the title includes it and the period, with both dates reformatted
		/// as day/month/year. Convert.ToDateTime throws if strfromdate or strtodate cannot be
		/// parsed, and there is no catch here, so the exception goes to the caller's handler.
		/// </summary>
		public void setCaptionBar()
		{
			if(StrName.Length!=0)
            label1.Text = "Audit Report of 233 " + StrName + " for " + System.Convert.ToString(System.Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + System.Convert.ToString(System.Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy"));
            else
            label1.Text = "Audit Report";
        }
        #endregion

		#region Addrecord.....
        /// <summary>
        /// Passes the add request to the frmPart1New instance, then closes this form and resets
        /// BrowseFlag.
        /// </summary>
        public void AddRecord()
		{
			MDIMain mdi = (MDIMain)MdiParent;
			part1new13.MdiParent=MdiParent;
			part1new13.Show();
			part1new13.AddRecord();
			Close();
			Fun.BrowseFlag=0;
		}
		#endregion

		#region Cancel Record....
		public void CancelRecord()
		{
			try
            {
                MDIMain mdi = new MDIMain();
				DialogResult result;

				// The dialog text warns that manually entered data is lost. A Yes answer restores
				// the form's prior state; a No answer only sets FindFlag to 2.
				result = MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?"
                    , "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if (result == DialogResult.Yes) 
				{
					Fun.SaveFlag =0;
					// If AddFlag was 1 it is reset to 0; any other value sets FindFlag to 1.
					if(!(Fun.AddFlag==1))
					{
						Fun.FindFlag=1;	
					}
					else
					{
					    Fun.AddFlag=0;
					}
					// In add mode the controls are simply cleared. In edit mode the record is read
					// again through Display and moveRecod, which discards unsaved changes.
					if(mbAddFlag) 
					{
						Fun.Clear(this);
						Fun.FindFlag=0;  
					}
					else if(mbSaveFlag)
					{
						string strsql = "SELECT * FROM Audit13new INNER JOIN scheduleIIInew ON Audit13new.auditid = scheduleIIInew.auditid where Audit13new.auditid =" + System.Convert.ToInt64(auditid.Text) +"";
						// Reloads by the static frmPart1New.Audit13newid, not by the auditid text
						// box.
						Display("auditid=" + frmPart1New.Audit13newid + " ");
						moveRecod();


						if(mbShowNavi) // User has came by clicking Navigation button.
						{
						}
					}  
					setCaptionBar();
					// Both mode flags are cleared and fraMain is disabled, which puts the form
					// back in view mode.
					mbAddFlag = false;  
					mbSaveFlag = false;
					fraMain.Enabled = false;
					MDIMain mdimain=(MDIMain)MdiParent;
					 mdimain.buttonOnSaveCancel(true,true,false,true);					
				}
				else
				{
					Fun.FindFlag=2;                                               
				}
            }
			catch(Exception ex)
            {
				Fun.RaiseError(ex, "cancelrecord", "frmSch3New.cs");
            }        
		}		
		#endregion

		#region Deleterecord...
        /// <summary>
        /// After a Yes, deletes every row carrying this auditid from the part, schedule, detail,
        /// place, bank and annexure tables. Audit13new is deleted last. DeleteFlag ends up 0 on
        /// success and 1 on No or on an exception. An empty or non-numeric auditid text makes the
        /// first Convert.ToInt64 throw before any row is deleted.
        /// </summary>
        public void DeleteRecord()
		{
            try
            {
                string strss = "Are you sure you want to delete this record?";
                DialogResult result;
                result = MessageBox.Show(strss, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if(result == DialogResult.Yes)
                {
					Fun.Delete("part1new13", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("part2new", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIInew", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIIInew", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIVnew", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleVInew", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AuditDetails09new", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("additionalplaces13new", "auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AuditBank13new", "auditid",Convert.ToInt64(auditid.Text));
					Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(auditid.Text));

					// These annexure tables are matched on a column named "Auditid"; the tables
					// above use "auditid".
					Fun.Delete("AnnexurePaymentnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureRAOnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureTDSnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureDnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureGnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureHnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureInew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection1new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection2new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection3new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection4new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection5new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection6new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection7new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureFnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("annJDetailsnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection1new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection2new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection3new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection4new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection5new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection6new", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureKnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureSubmnew", "Auditid", Convert.ToInt64(auditid.Text));
					Fun.Delete("Audit13new", "auditid", Convert.ToInt64(auditid.Text));
					// Clears the form's controls once all the deletes have run.
					Fun.Clear(this);
                    Fun.DeleteFlag=0;   
                    MDIMain mdimain = (MDIMain)MdiParent;
                    mdimain.TBText = "Record deleted successfully.";
                }
                else
                {
                    Fun.DeleteFlag=1;                     
                }    
            }
			catch (Exception ex)
            {
                Fun.DeleteFlag=1;    
				Fun.RaiseError(ex, "deleterecord", "frmSch3New.cs");
            }        
		}
		#endregion
        #region Find Record...
        public void FindRecord()
        {

        }
        #endregion

		#region Print Record...
        public void PrintRecord()
        {

        }
        #endregion

		#region Refresh Record...
        public void RefreshRecord()
        {

        }
        #endregion

		#region CloseForm()
		/// <summary>
		/// Resets BrowseFlag and FindFlag to 0 before closing.
		/// </summary>
		public void CloseForm()
		{
			Fun.BrowseFlag=0;
			Fun.FindFlag=0;
			Close(); // Close the formS
		}
		#endregion

		#region Editrecord...
		/// <summary>
		/// Puts the form in edit mode. mbSaveFlag makes SaveRecord take its edit branch, and
		/// fraMain is enabled for input.
		/// </summary>
		public void EditRecord()
		{
			mbAddFlag=false;
			mbSaveFlag=true;
			fraMain.Enabled= true;

			if(mbShowNavi)// User has came by clicking Navigation button.
			{      
			}
			
			bool show;
			if(mbSaveFlag)
				show=true;
			else
				show=false;

			MDIMain md=new MDIMain();
			md.ButtonOnAddEdit();        
		}
		#endregion

		#region Display Data...
		public void DisplayRecord()
		{

		}
		#endregion
		
		#region Display Data...
		/// <summary>
		/// Runs the Audit13new/scheduleIIInew join filtered by strCriteria. That text is
		/// concatenated straight into the SQL, so it must be a valid "column=value" condition on
		/// Audit13new. The method updates the status text, the caption fields and
		/// frmPart1New.Audit13newid from the result.
		/// </summary>
		public void Display(string strCriteria) 
		{            
			try
			{
				MDIMain mdimain = (MDIMain)MdiParent;
				string strSql = "SELECT * FROM Audit13new INNER JOIN scheduleIIInew ON Audit13new.auditid = scheduleIIInew.auditid where Audit13new." + strCriteria + "";
				Da = new System.Data.SqlClient.SqlDataAdapter(strSql, Con);
				Ds = new System.Data.DataSet();

				// Fill opens and closes Con itself when the connection starts closed.
				Da.Fill(Ds, "recMaster");
				recMaster = Ds.Tables["recMaster"];
				if (recMaster.Rows.Count > 0)
				{
					strfromdate = recMaster.Rows[0]["fromdate"].ToString();
					strtodate = recMaster.Rows[0]["todate"].ToString();
					StrName = recMaster.Rows[0]["name"].ToString();
				}
				if (recMaster.Rows.Count == 0)
				{
					mdimain.TBText = "No matching records found";
					MessageBox.Show("No match found for the specified find string.", "Find...");
				}
				else if (recMaster.Rows.Count == 1)
				{
					// Only the single-match case also calls setTextboxvalue; with several matches,
					// Display_Data is called but setTextboxvalue is not.
					mdimain.TBText = "1 matching record found";
					Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSql);
					setTextboxvalue();
				}
				else if (recMaster.Rows.Count > 1)
				{				
					mdimain.TBText = recMaster.Rows.Count + " matching record found";
					Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSql);
				}
				setCaptionBar();	
				
				// Stores the first row's auditid back into the static field, so frmPart1New and
				// later reloads use the same record.
				if (recMaster.Rows.Count > 0)
					frmPart1New.Audit13newid = Convert.ToInt16(recMaster.Rows[0]["auditid"].ToString());
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "display", "frmSch3New.cs");
			}
		}
		#endregion	

		#region saverecord...
		/// <summary>
		/// Add mode inserts new Audit13new and scheduleIIInew rows, takes the new auditid, reloads
		/// recMaster and writes the detail rows. Edit mode updates both master rows by auditid,
		/// deletes the record's SI233 and S3_7 detail rows, then writes them again from rsBtn33 and
		/// rsBtn32. Part1Linking runs after either branch.
		/// </summary>
		public void SaveRecord()
		{
			
			string ssql,str1;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				if(mbAddFlag)
				{   
					Fun.SaveFlag =1;
					System.Data.DataTable rsAudit13new = new System.Data.DataTable();
					System.Data.DataTable recscheduleIII=new System.Data.DataTable();

					if (recMaster != null)
					{ 
						// The "where 1=2" condition returns no rows, only the table's columns.
						ssql = "SELECT * From scheduleIIInew where 1=2";
						Da = new System.Data.SqlClient.SqlDataAdapter(ssql, Con);
						Ds = new System.Data.DataSet();
						Da.Fill(Ds,"recscheduleIII");
						recscheduleIII = Ds.Tables["recscheduleIII"];
					}
					ssql = "select * from Audit13new where 1=2";
					Da = new System.Data.SqlClient.SqlDataAdapter(ssql, Con);
					Ds = new System.Data.DataSet();
					Da.Fill(Ds,"rsAudit13new");
					rsAudit13new = Ds.Tables["rsAudit13new"];
					Fun.Insert_Data(this, "Audit13new", "", 0, "Add", ssql);
					// Insert_Data puts the new key in Function.Scope_id, and it is read back from
					// the schedule III row just written two lines below.
					auditid.Text = Function.Scope_id.ToString();
					
					Fun.Insert_Data(this, "scheduleIIInew", "", 0, "Add", "");
					auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);
					// recMaster is read again under the new auditid, so later code sees the saved
					// record.
					ssql = "SELECT * FROM Audit13new INNER JOIN scheduleIIInew ON Audit13new.auditid = scheduleIIInew.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text) +"";
					Da = new System.Data.SqlClient.SqlDataAdapter(ssql, Con);
					Ds = new System.Data.DataSet();
					Da.Fill(Ds, "recMaster");
					recMaster = Ds.Tables["recMaster"];
					
					// Runs after auditid.Text holds the new key, so the detail rows are written
					// under it.
					SaveGrid();

					mbAddFlag = false;
				}
				else if(mbSaveFlag)
				{
					Fun.SaveFlag =1;
					Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");					
					Fun.Insert_Data(this, "scheduleIIInew", "auditid", Convert.ToInt64(auditid.Text), "Edit", ""); 
					
					// Deleting both sections first means the reinsert in SaveGrid replaces the old
					// rows instead of adding to them. The IDs therefore restart at 1.
					ssql="Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='SI233'";
					Con.Open();
					Cmd = new System.Data.SqlClient.SqlCommand(ssql, Con);
					Cmd.ExecuteNonQuery();
					Con.Close();

					ssql="";
					ssql="Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='S3_7'";
					Con.Open();
					Cmd = new System.Data.SqlClient.SqlCommand(ssql, Con);
					Cmd.ExecuteNonQuery();
					Con.Close();
					SaveGrid(); 					
					mbSaveFlag = false;
				}
				// Runs with auditid.Text even when neither mode flag was set.
				Audit13new cf = new Audit13new();			
				cf.Part1Linking(Convert.ToInt64(auditid.Text));

				if(mbShowNavi)
				{
				}
				setCaptionBar();
				// SaveFlag is set to 1 only inside the two branches above, so the frame is locked
				// only after an actual add or edit.
				if(Fun.SaveFlag ==1)	
				{
					fraMain.Enabled = false;
					iSave = string.Empty;					
				}
				Cursor.Current = Cursors.Default;
			}
			catch(Exception ex)
			{
				Fun.RaiseError(ex, "saverecord", "frmSch3New.cs");
			}
		}
		#endregion

		#region Savegrid....
        /// <summary>
        /// Inserts one AuditDetails09new row per row of rsBtn33 (section 'SI233') and rsBtn32
        /// (section 'S3_7'). ID is the row's position plus one, so three SI233 rows get IDs 1, 2
        /// and 3. Nothing is deleted here; in edit mode SaveRecord deletes the old rows before
        /// calling this.
        /// </summary>
        public void SaveGrid()
        {
            try
            {
				// An exception in the loops skips the Close at the end, so the connection is
				// closed first in case an earlier call left it open.
				if(Con.State==System.Data.ConnectionState.Open) Con.Close();
				Con.Open();

				if(rsBtn33.Rows.Count > 0)
				{
					for(int i=0;  i<rsBtn33.Rows.Count ;i++)
					{
						String strsql = "";
						strsql = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
						+" VALUES (@ID,@AuditID,'SI233',@description,@Rate,@Taxable,@Tax,"
						+" @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff ,@Gross)";
						Cmd = new System.Data.SqlClient.SqlCommand(strsql, Con);
						Cmd.Parameters.AddWithValue("@ID", i+1);
						// The key is passed as the text box string, so the parameter is
						// string-typed.
						Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
						Cmd.Parameters.AddWithValue("@description", rsBtn33.Rows[i]["description"].ToString());
						Cmd.Parameters.AddWithValue("@Rate", rsBtn33.Rows[i]["Rate"]);
						Cmd.Parameters.AddWithValue("@Taxable", rsBtn33.Rows[i]["Taxable"]);
						Cmd.Parameters.AddWithValue("@Tax", rsBtn33.Rows[i]["Tax"]);
						Cmd.Parameters.AddWithValue("@SetOff", rsBtn33.Rows[i]["SetOff"]);
						Cmd.Parameters.AddWithValue("@Taxable1", rsBtn33.Rows[i]["Taxable1"]);
						Cmd.Parameters.AddWithValue("@qty", rsBtn33.Rows[i]["qty"]);
						Cmd.Parameters.AddWithValue("@Tax1", rsBtn33.Rows[i]["Tax1"]);
						Cmd.Parameters.AddWithValue("@SetOff1", rsBtn33.Rows[i]["SetOff1"]);
						Cmd.Parameters.AddWithValue("@Diff", rsBtn33.Rows[i]["Diff"]);
						Cmd.Parameters.AddWithValue("@Gross", rsBtn33.Rows[i]["Gross"]);
						Cmd.ExecuteNonQuery();
					}
				}
				if(rsBtn32.Rows.Count > 0)
				{
					for(int i=0;  i<rsBtn32.Rows.Count ;i++)
					{
						String strsql = "";
						strsql = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
						+" VALUES (@ID,@AuditID,'S3_7',@description,@Rate,@Taxable,@Tax,"
						+" @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new System.Data.SqlClient.SqlCommand(strsql, Con);
						Cmd.Parameters.AddWithValue("@ID", i+1);
						Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
						Cmd.Parameters.AddWithValue("@description", rsBtn32.Rows[i]["description"]);
						Cmd.Parameters.AddWithValue("@Rate", rsBtn32.Rows[i]["Rate"]);
						Cmd.Parameters.AddWithValue("@Taxable", rsBtn32.Rows[i]["Taxable"]);
						Cmd.Parameters.AddWithValue("@Tax", rsBtn32.Rows[i]["Tax"]);
						Cmd.Parameters.AddWithValue("@SetOff", rsBtn32.Rows[i]["SetOff"]);
						Cmd.Parameters.AddWithValue("@Taxable1", rsBtn32.Rows[i]["Taxable1"]);
						Cmd.Parameters.AddWithValue("@qty", rsBtn32.Rows[i]["qty"]);
						Cmd.Parameters.AddWithValue("@Tax1", rsBtn32.Rows[i]["Tax1"]);
						Cmd.Parameters.AddWithValue("@SetOff1", rsBtn32.Rows[i]["SetOff1"]);
						Cmd.Parameters.AddWithValue("@Diff", rsBtn32.Rows[i]["Diff"]);
						Cmd.Parameters.AddWithValue("@Gross", rsBtn32.Rows[i]["Gross"]);
						Cmd.ExecuteNonQuery();
					}
				}
				
				Con.Close();
			}
            catch (Exception ex)
            {
                 Fun.RaiseError(ex, "savegrid", "frmSch3New.cs");
            }
        }
		#endregion

		#region BrowseRecord...
        /// <summary>
        /// Passes the browse request to the frmPart1New instance, closes this form and sets
        /// m_Cancel to false.
        /// </summary>
        public void BrowseRecord()
        {
            MDIMain mdimain = (MDIMain)MdiParent;
            part1new13.MdiParent = MdiParent;
            part1new13.Show();
            part1new13.BrowseRecord();
            Close();
            m_Cancel = false;
        }
        #endregion

		#region Checkvalidation
		/// <summary>
		/// Keeps only character codes 48 to 58 (the digits 0 to 9 and ':') and '-' (45). A '-' is
		/// kept only as the first character. After each removal the caret is
		/// moved to the end of the text.
		/// </summary>
		public void CheckValidation(System.Windows.Forms.TextBox Nmtextbox)
		{
			// cnt counts the characters kept so far, including the current one, so a '-' survives
			// only when nothing before it has been kept.
			if(!string.IsNullOrEmpty(Nmtextbox.Text))
			{
				int cnt = 0;
				char[] chr = Nmtextbox.Text.ToCharArray();
				for(int i = 0; i < Nmtextbox.Text.Length; i++)
				{
					cnt++; 
					int k=Nmtextbox.Text[i];
					// Example: "a-5" becomes "-5", because 'a' (97) is removed and cnt drops back
					// to 0, so '-' gets cnt 1. "5-3" becomes "53", because the '-' arrives with
					// cnt 2.
					if((k > 58 || k < 48) && k!=45 )
					{
						Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
						Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
						// Remove shifts the next character into position i, so i steps back to
						// test that position again.
						i--;
						cnt--;
					}
					else if(k==45 && cnt!=1)
					{
						Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
						Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
						i--;
						cnt--;
					}
				}
			}
		}
		#endregion
		#endregion
    }
}
