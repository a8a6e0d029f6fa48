/*
 * Drives the main form's startup, the saved report page setup, the dealer-type filter and the
 * combo-box typing behaviour. On load it builds the connection string from a registry value, fills
 * the lookup combos from the database, and calls Displaydata to copy the single stored page-setup
 * row into the margin, copies, orientation and paper-size controls. ReportSettings writes those
 * controls back to that table through AddReportSettingParameters, and FinalReportSettings reads
 * the row again to apply orientation, paper size and margins to the ReportDocument held in objRpt.
 * DealerTypeCondition appends SQL conditions chosen by the dealer-type controls. The field t1, set
 * by the header and footer Leave handlers, decides which text box a date picked in cmbFormat is
 * written into, and the KeyPress handlers all share AutoComplete.
 */
using System;
using System.ComponentModel; // BackgroundWorker
using System.ComponentModel.Design;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine; // for ReportDocument class
using CrystalDecisions.Shared;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace TorveVex
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a text from the field chosen in cboFields and stores it in MakeFindString_1. With
        /// no field chosen the result is empty. The field DealerCode gets a trailing space, and any
        /// other field name gets " %'" appended, so a chosen field Name yields "Name %'".
        /// </summary>
        private void MakeFindString() 
        {
               string FindStr = "";
               // Cleared first so that a call with no selection leaves an empty value rather than
               // the one from an earlier call.
               MakeFindString_1 = "";
                // SelectedIndex -1 means no field has been chosen, so FindStr stays empty.
                bool TempData = (cboFields.SelectedIndex == -1);
                if(TempData == false)
                {
                    TempData = (cboFields.Text == "DealerCode");
                    if(TempData == true)
                        FindStr = cboFields.Text + " ";//This is for String Type Comparision.
                    else
                        FindStr = cboFields.Text + " %'";//This is for String Type Comparision.
                }//Find From The Selected Field
                MakeFindString_1 = FindStr;
        }
        /// <summary>
        /// Runs once when the form loads: builds constr, fills every lookup combo, loads the
        /// page-setup controls, and resets the date boxes. All later queries in the form depend on
        /// constr being set here.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // With KeyPreview on, the form receives key events before the focused control does.
            this.KeyPreview = true;

            object mkey = "";
            // The database server name comes from the current user's registry key; when the key is
            // absent a built-in default server is used instead. If the key exists but has no SER
            // value, GetValue returns null, and the concatenation then leaves the data source part
            // empty.
            Microsoft.Win32.RegistryKey oreg = Microsoft.Win32.Registry.CurrentUser;
            oreg = oreg.OpenSubKey(@"SOFTWARE\MVAT COMPUTATION");
            if (oreg == null)
                mkey = "(local)\\renbevan";
            else
                mkey = oreg.GetValue("SER");
            // constr is the shared connection string that Displaydata, ReportSettings and
            // FinalReportSettings also use for their own adapters.
            constr = "data source=" + mkey + ";user id=sa;password=YOUR_PASSWORD;database=VatCompuTest;Connect Timeout=400";

            TreeView1.ExpandAll();
            this.gradientWaitingBar1.Visible = false;
            // Any failure inside, such as an unreachable server or a missing table, shows the
            // exception message and skips every step after the one that failed, so some combos can
            // stay unfilled.
            try
            {
                    cmbDealerName.SelectedIndex = -1;

                    cmbEnrolled.SelectedIndex = 0;
                
                    btnShow.Visible = false;
                    btnExit.Visible = false;
                    
                    button1.Visible = false;
                    
                    //to fill district in combo
                    this.Conn = new SqlConnection(constr);         

                    // Each lookup follows the same pattern: fill a DataSet, bind its first table,
                    // show column 0, use column 1 as the value where there is one, and set
                    // SelectedIndex to -1 so nothing starts preselected.
                    this.adepter = new SqlDataAdapter("Select distinct district from District order by District asc", Conn);
                    DataSet dscity = new DataSet();
                    dscity.Clear();
                    adepter.Fill(dscity, "District");
                    cmbcity.DataSource = dscity.Tables[0];
                    cmbcity.DisplayMember = dscity.Tables[0].Columns[0].ColumnName;
                    cmbcity.SelectedIndex = -1;

                    // to fill Year in combo
                    this.adepter = new SqlDataAdapter("Select DISTINCT YearFromTo,YearId from YearMaster order by YearFromTo desc", Conn);
                    // Unlike the other lookups, the year data is kept in the DsYearMaster field.
                    // The combo shows YearFromTo and carries YearId as its value, sorted in
                    // descending text order.
                    DsYearMaster = new DataSet();
                    adepter.Fill(DsYearMaster, "YearMaster");
                    cmbyear.DataSource = DsYearMaster.Tables[0];
                    cmbyear.DisplayMember = DsYearMaster.Tables[0].Columns[0].ColumnName;
                    cmbyear.ValueMember = DsYearMaster.Tables[0].Columns[1].ColumnName;
                    cmbyear.SelectedIndex = -1;

                    //to dealer name
                    this.adepter = new SqlDataAdapter("Select DISTINCT name,CustomerCode from customer order by name asc", Conn);
                    // A new DataSet is made for each lookup. The previous combo keeps its binding
                    // because its DataSource already refers to the earlier table.
                    dscity = new DataSet();
                    adepter.Fill(dscity, "CustomerDetails");
                    cmbDealerName.DataSource = dscity.Tables[0];
                    cmbDealerName.DisplayMember = dscity.Tables[0].Columns[0].ColumnName;
                    cmbDealerName.ValueMember = dscity.Tables[0].Columns[1].ColumnName;
                    cmbDealerName.SelectedIndex = -1;

                    // to fill CA name
                    this.adepter = new SqlDataAdapter("Select CAName,CAID from CA order by CAName", Conn);
                    dscity = new DataSet();
                    adepter.Fill(dscity, "CADetails");
                    cmbcaname.DataSource = dscity.Tables[0];
                    cmbcaname.DisplayMember = dscity.Tables[0].Columns[0].ColumnName;
                    cmbcaname.ValueMember = dscity.Tables[0].Columns[1].ColumnName;
                    cmbcaname.SelectedIndex = -1;


                    // to assign company to txtH1 & txtH3
                    this.adepter = new SqlDataAdapter("Select CName,City from Settings", Conn);
                    dscity = new DataSet();
                    adepter.Fill(dscity, "Settings");
                    // Rows[0] expects at least one row in Settings. On an empty table the indexer
                    // throws, and the catch below reports it, which skips the date formats and
                    // Displaydata.
                    txtH1.Text = Convert.ToString(dscity.Tables[0].Rows[0][0]);
                    txtH11.Text = Convert.ToString(dscity.Tables[0].Rows[0][1]);
                    // Today's date in day/month/year form is placed in the third header box.
                    txtH3.Text = "Date of Report: " + System.DateTime.Now.ToString("dd/MM/yyyy");

                    // Each item is today's date rendered in a different pattern, so picking one in
                    // cmbFormat copies that ready-made text into a header or footer box. For
                    // example, "yyyy-MM-dd" gives a four-digit year, then the month and day
                    // separated by dashes.
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("dd-MMM-yyyy"));
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("ddddd MMM MM yy"));
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("dd/MM/yyyy"));
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("dd/MM/yyyy"));
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("MM-dd-yy"));
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("MM-dd-yyyy"));
                    cmbFormat.Items.Add(System.DateTime.Now.ToString("dddd, MMMM dd, yyyy"));

                    // Runs after the combos are filled so the page-setup controls show the values
                    // stored in crstalreportsetting.
                    Displaydata();

                    txtFromDt.Text = "";
                    txtToDate.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the given query with extra " and ..." conditions for the dealer type in
        /// cmbDealer. Because every condition begins with "and", the incoming text must already be
        /// at a point in a WHERE clause where another condition can follow. An empty or
        /// unrecognised dealer type returns the query unchanged. For example, dealer type EC with
        /// no incentive chosen appends " and EODType&lt;&gt;''".
        /// </summary>
        private string DealerTypeCondition(string query)
        {
            string u2;
            string u1;

            // Clearing the dealer type only hides the composition panel; no condition is added.
            if (cmbDealer.Text == "")
            {
                pnlComposition.Visible = false;
            }
            if (cmbDealer.Text == "Regular")
            {
                // A regular dealer is any row where at least one of these role flag columns equals
                // 1.
                query += " and (Importer=1 or Exporter=1 or Manufacturer=1 or Reseller=1 or Hotelier=1 or Wholeseller=1 or CommissionAgent=1 or MSDealer=1 or Medicine=1 or Liquor=1 or JobWorker=1 or Others=1 " + ")";
            }
            else if (cmbDealer.Text == "Works contractor/ Leasing Dealer")
            {
                // This text and cmbDealer_SelectedIndexChanged both compare against the combo
                // item "Works contractor/ Leasing Dealer".
                query += " and (WorksContactor=1 or Leasing=1)";
            }
            else if (cmbDealer.Text == "Composition")
            {

                // With no composition type and no box ticked, any row with a non-empty
                // CompositionType matches. If only boxes are ticked, no type condition is added
                // and only the flag conditions below apply.
                if (cmbCompostionType.Text == "" && !chkBaker.Checked && !chkCaterer.Checked && !chkHotelier.Checked && !chkMotor.Checked && !chkRetailer.Checked)
                {
                    query += " and CompositionType<>''";

                }
                else if (cmbCompostionType.Text != "")
                {
                    // Single quotes are doubled so the text stays inside the SQL string literal;
                    // for example, Baker's becomes Baker''s.
                    u1 = cmbCompostionType.Text.Replace("'", "''");
                    query += " and CompositionType='" + u1 + "' ";
                }
                // Each ticked box adds its own AND condition, so ticking Caterer and Baker
                // together requires both CompositionCaterer=1 and CompositionBaker=1 on the same
                // row.
                if (chkCaterer.Checked)
                {
                    query += " and CompositionCaterer=1 ";
                }
                if (chkBaker.Checked)
                {
                    query += " and CompositionBaker=1 ";
                }
                if (chkHotelier.Checked)
                {
                    query += " and CompositionHotel=1 ";
                }
                if (chkMotor.Checked)
                {
                    query += " and CompositionMotor=1 ";
                }
                if (chkRetailer.Checked)
                {
                    query += " and CompositionRetailer=1 ";
                }

            }
            else if (cmbDealer.Text == "EC")
            {
                // A chosen incentive type narrows the result to that EODType; otherwise any row
                // with a non-empty EODType matches.
                if (cmbTypeofIncentives.Text != "")
                {
                    u2 = cmbTypeofIncentives.Text.Replace("'", "''");
                    query += " and EODType='" + u2 + "'";
                }
                else
                    query += " and EODType<>''";
            }

            return query;
        }

        /// <summary>
        /// Before the selection moves, the node that is still selected gets its text colour set
        /// back to the default control text colour.
        /// </summary>
        private void TreeView1_BeforeSelect_1(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            if (TreeView1.SelectedNode != null)
            {
                TreeView1.SelectedNode.ForeColor = SystemColors.ControlText;
            }
        }

        /// <summary>
        /// Saves the page-setup controls to the database. The confirmation is shown only when
        /// ReportSettings returns without throwing.
        /// </summary>
        private void cmdSet_Click(object sender, System.EventArgs e)
        {
            this.ReportSettings();
            MessageBox.Show("Settings are updated successfully.");
        }
       
        /// <summary>
        /// Reads the stored page-setup row again on every call and applies it to objRpt, which must
        /// hold a ReportDocument. Orientation text other than landscape or portrait, including the
        /// 'default' value written by ReportSettings, gives the default orientation. Paper size
        /// text that matches none of the branches, including letter, legal and empty text, leaves
        /// the report's paper size unchanged.
        /// </summary>
        public void FinalReportSettings()
        {
            

            DataSet ds = new DataSet();
            mysql = "Select * from crstalreportsetting";
            SqlDataAdapter adp1 = new SqlDataAdapter(mysql, constr);
            adp1.Fill(ds, "report");
            // dr1 is a shared field; this method and Displaydata both overwrite it with the first
            // row of the table.
            this.dr1 = ds.Tables["report"].Rows[0];
            
            if (Convert.ToString(dr1["paperorientationm"]) == "landscape")
            {
                (this.objRpt as ReportDocument).PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                if (Convert.ToString(dr1["paperorientationm"]) == "portrait")
                {
                    (this.objRpt as ReportDocument).PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }
                else
                {
                    (this.objRpt as ReportDocument).PrintOptions.PaperOrientation = PaperOrientation.DefaultPaperOrientation; 
                }
            }

            if (Convert.ToString(dr1["papersize"]) == "A4")	
            {
                (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperA4;
            }
            else
            {
                if (Convert.ToString(dr1["papersize"]) == "A3")	
                {
                    (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperA3;
                }
                else
                {
                    if (Convert.ToString(dr1["papersize"]) == "A5")	
                    {
                        (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperA5;
                    }
                    else
                    {
                        if (Convert.ToString(dr1["papersize"]) == "B4")	
                        {
                            (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperB4;
                        }
                        else
                        {
                            if (Convert.ToString(dr1["papersize"]) == "B5")	
                            {
                                (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperB5;
                            }
                            else
                            {
                                if (Convert.ToString(dr1["papersize"]) == "A4small")	
                                {
                                    (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperA4Small;
                                }
                                else
                                {
                                    if (Convert.ToString(dr1["papersize"]) == "Note")
                                    {
                                        (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperNote;
                                    }
                                    else
                                    {
                                        if (Convert.ToString(dr1["papersize"]) == "Quarto")
                                        {
                                            (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperQuarto;
                                        }
                                        else
                                        {
                                            if (Convert.ToString(dr1["papersize"]) == "Ledger")
                                            {
                                                (this.objRpt as ReportDocument).PrintOptions.PaperSize = PaperSize.PaperLedger;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }

            // The margins are read from the report, changed, and handed back through
            // ApplyPageMargins. Each stored unit becomes 720 twips, which is half an inch, so a
            // stored value of 2 gives 1440 twips, or one inch.
            PageMargins margins;
            margins = (this.objRpt as ReportDocument).PrintOptions.PageMargins;
            margins.bottomMargin = Convert.ToInt32(dr1["bottom"]) * 720;
            margins.leftMargin = Convert.ToInt32(dr1["leftmargin"]) * 720;
            margins.rightMargin = Convert.ToInt32(dr1["rightmargin"]) * 720;
            margins.topMargin = Convert.ToInt32(dr1["tops"]) * 720;

            (this.objRpt as ReportDocument).PrintOptions.ApplyPageMargins(margins);
           // 1 inch = 1440 twips
        }
        /// <summary>
        /// Copies the first stored page-setup row into the form's controls, the reverse of
        /// ReportSettings. Orientation text other than landscape or portrait leaves both radio
        /// buttons as they are, and an unmatched paper size leaves cmbPaperSize unchanged.
        /// </summary>
        private void Displaydata()
        {
            DataSet ds = new DataSet();
            mysql = "Select * From crstalreportsetting";
            SqlDataAdapter adp1 = new SqlDataAdapter(mysql, constr);

            adp1.Fill(ds, "report");
            this.dr1 = ds.Tables["report"].Rows[0];

            // NumericUpDown.Value throws if the stored number lies outside the control's Minimum
            // to Maximum range.
            BottomMarginNumericUpDown.Value = Convert.ToDecimal(dr1["bottom"]);
            TopMarginNumericUpDown.Value = Convert.ToDecimal(dr1["tops"]);
            LeftMarginNumericUpDown.Value = Convert.ToDecimal(dr1["leftmargin"]);
            RightMarginNumericUpDown.Value = Convert.ToDecimal(dr1["rightmargin"]);
            txtnoofcoppies.Text = Convert.ToString(dr1["noofcoppies"]);

            if (Convert.ToString(dr1["paperorientationm"]) == "landscape")
            {

                rdbLandscape.Select();
            }
            else 
            {
                if (Convert.ToString(dr1["paperorientationm"]) == "portrait")
                {
                    rdbPortrait.Select();
                }
            }

            // The indexes assume cmbPaperSize lists A4, A3, A5, B4, B5, A4small, letter, legal,
            // Note, Quarto and Ledger in that order. Because ReportSettings saves the selected
            // item's text, the item texts must match these strings for a saved size to be shown
            // again.
            if (Convert.ToString(dr1["papersize"]) == "A4")	
            {
                cmbPaperSize.SelectedIndex = 0;
            }
            else
            {
                if (Convert.ToString(dr1["papersize"]) == "A3")	
                {
                    cmbPaperSize.SelectedIndex = 1;
                }
                else
                {
                    if (Convert.ToString(dr1["papersize"]) == "A5")	
                    {
                        cmbPaperSize.SelectedIndex = 2;
                    }
                    else
                    {
                        if (Convert.ToString(dr1["papersize"]) == "B4")	
                        {
                            cmbPaperSize.SelectedIndex = 3;
                        }
                        else
                        {
                            if (Convert.ToString(dr1["papersize"]) == "B5")	
                            {
                                cmbPaperSize.SelectedIndex = 4;
                            }
                            else
                            {
                                if (Convert.ToString(dr1["papersize"]) == "A4small")	
                                {
                                    cmbPaperSize.SelectedIndex = 5;
                                }
                                else
                                {
                                    if (Convert.ToString(dr1["papersize"]) == "letter")
                                    {
                                        cmbPaperSize.SelectedIndex = 6;
                                    }
                                    else
                                    {
                                        if (Convert.ToString(dr1["papersize"]) == "legal")
                                        {
                                            cmbPaperSize.SelectedIndex = 7;
                                        }
                                        else
                                        {
                                            if (Convert.ToString(dr1["papersize"]) == "Note")
                                            {
                                                cmbPaperSize.SelectedIndex = 8;
                                            }
                                            else
                                            {
                                                if (Convert.ToString(dr1["papersize"]) == "Quarto")
                                                {
                                                    cmbPaperSize.SelectedIndex = 9;
                                                }
                                                else
                                                {
                                                    if (Convert.ToString(dr1["papersize"]) == "Ledger")
                                                    {
                                                        cmbPaperSize.SelectedIndex = 10;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }


        }
        /// <summary>
        /// Writes the page-setup controls into crstalreportsetting. The UPDATE has no WHERE clause,
        /// so every row of the table receives the values, and both readers then take the first row.
        /// The statement runs through the adapter's SelectCommand when Fill is called; it returns
        /// no result set, so ds stays empty.
        /// </summary>
        public void ReportSettings()
	    {
            SqlDataAdapter adp1;
		    DataSet ds=new DataSet() ;										
		    if(this.rdbLandscape.Checked==true)
		    {
                adp1 = new SqlDataAdapter("Update crstalreportsetting set noofcoppies=@noofcoppies, papersize=@papersize ,leftmargin=@leftmargin,rightmargin=@rightmargin,tops=@tops,bottom=@bottom,paperorientationm='landscape'", constr);
                this.AddReportSettingParameters(adp1.SelectCommand);
			      adp1.Fill(ds,"crstalreportsetting");
		    }
                else if (this.rdbPortrait.Checked == true)
            {
                adp1 = new SqlDataAdapter("Update crstalreportsetting set noofcoppies=@noofcoppies, papersize=@papersize ,leftmargin=@leftmargin,rightmargin=@rightmargin,tops=@tops,bottom=@bottom,paperorientationm='portrait'", constr);
                this.AddReportSettingParameters(adp1.SelectCommand);
			      adp1.Fill(ds,"crstalreportsetting");
		    }
            else
            {
                // When neither radio button is checked, as after the reset button, the orientation
                // is saved as 'default'. FinalReportSettings then applies the default orientation,
                // and Displaydata selects neither button.
                adp1 = new SqlDataAdapter("Update crstalreportsetting set noofcoppies=@noofcoppies,papersize=@papersize ,leftmargin=@leftmargin,rightmargin=@rightmargin,tops=@tops,bottom=@bottom,paperorientationm='default'", constr);
                this.AddReportSettingParameters(adp1.SelectCommand);
                adp1.Fill(ds, "crstalreportsetting");
            }
        }

        /// <summary>
        /// Adds the same six parameters used by each of the three UPDATE statements, all passed as
        /// text. With no paper size selected, Convert.ToString of a null item gives an empty
        /// string, which no paper-size branch in the readers matches.
        /// </summary>
        private void AddReportSettingParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@noofcoppies", this.txtnoofcoppies.Text);
            cmd.Parameters.AddWithValue("@papersize", Convert.ToString(this.cmbPaperSize.SelectedItem));
            cmd.Parameters.AddWithValue("@leftmargin", this.LeftMarginNumericUpDown.Value.ToString());
            cmd.Parameters.AddWithValue("@rightmargin", this.RightMarginNumericUpDown.Value.ToString());
            cmd.Parameters.AddWithValue("@tops", this.TopMarginNumericUpDown.Value.ToString());
            cmd.Parameters.AddWithValue("@bottom", this.BottomMarginNumericUpDown.Value.ToString());
        }

        
        /// <summary>
        /// Asks for confirmation, with No as the default button, and disposes the form only on Yes.
        /// The button is hidden during load.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to exit?", "TorveVex", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the chosen date text into the header or footer box named by t1. The Leave
        /// handlers set t1, so the box the user last left receives the text. For example, after
        /// typing in txtF2 and then clicking the format combo, t1 is "f2" and txtF2 is filled.
        /// Before any box has been left, t1 is empty and txtH1 is used.
        /// </summary>
        private void cmbFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (t1 == "" || t1 == "h1")
                    txtH1.Text = cmbFormat.Text;
                else if (t1 == "h2")
                    txtH2.Text = cmbFormat.Text;
                else if (t1 == "h3")
                    txtH3.Text = cmbFormat.Text;
                else if (t1 == "f1")
                    txtF1.Text = cmbFormat.Text;
                else if (t1 == "f2")
                    txtF2.Text = cmbFormat.Text;
                else if (t1 == "f3")
                    txtF3.Text = cmbFormat.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Puts every margin back to 1.28, clears the copies count, paper size and date format, and
        /// unchecks both orientation buttons. Saving after this writes 'default' orientation and an
        /// empty paper size.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e) //---------To Reset All Margins
        {
            try
            {
                BottomMarginNumericUpDown.Value = Convert.ToDecimal(1.28M);
                TopMarginNumericUpDown.Value = Convert.ToDecimal(1.28M);
                LeftMarginNumericUpDown.Value = Convert.ToDecimal(1.28M);
                RightMarginNumericUpDown.Value = Convert.ToDecimal(1.28M);
                txtnoofcoppies.Text = "";
                cmbPaperSize.SelectedIndex = -1;
                cmbFormat.SelectedIndex = -1;
                rdbPortrait.Checked = false;
                rdbLandscape.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the composition panel, moved to Top 61, for the first dealer type, or the
        /// incentive group for the second, and hides both for any other. The composition and
        /// incentive selections and the form type are cleared first. Works contractor, Regular and
        /// EC then get a fixed form type with the form-type combo locked. The five composition
        /// check boxes are disabled on every change.
        /// </summary>
        private void cmbDealer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                titlecreation();
                cmbFormType.SelectedIndex = -1;
                cmbCompostionType.SelectedIndex = -1;
                cmbTypeofIncentives.SelectedIndex = -1;
                cmbFormType.Enabled = true;

                if (cmbDealer.SelectedIndex == 0)
                {
                    pnlComposition.Top = 61;
                    pnlComposition.Visible = true;
                    grBTypeofIncentive.Visible = false;
                }
                else if (cmbDealer.SelectedIndex == 1)
                {
                    pnlComposition.Visible = false;
                    grBTypeofIncentive.Visible = true;
                }
                else
                {
                    pnlComposition.Visible = false;
                    grBTypeofIncentive.Visible = false;
                }
                if (cmbDealer.Text == "Works contractor/ Leasing Dealer")
                {
                    cmbFormType.SelectedItem = "233";
                    cmbFormType.Enabled = false;
                }
                else if (cmbDealer.Text == "Regular")
                {
                    cmbFormType.SelectedItem = "231";
                    cmbFormType.Enabled = false;
                }
                else if (cmbDealer.Text == "EC")
                {
                    cmbFormType.SelectedItem = "234";
                    cmbFormType.Enabled = false;
                }
                chkCaterer.Enabled = false;
                chkBaker.Enabled = false;
                chkHotelier.Enabled = false;
                chkMotor.Enabled = false;
                chkRetailer.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When the dealer-type text becomes empty, whether by the user deleting it or by
        /// SelectedIndex being set to -1 elsewhere, the dependent panels are hidden, their
        /// selections cleared, and the form-type combo unlocked and cleared.
        /// </summary>
        private void cmbDealer_TextChanged(object sender, System.EventArgs e)
        {
            try
            {

                if (cmbDealer.Text == "")
                {
                    pnlComposition.Visible = false;
                    cmbCompostionType.SelectedIndex = -1;
                    
                    grBTypeofIncentive.Visible = false;
                    cmbTypeofIncentives.SelectedIndex = -1;
                    cmbFormType.Enabled = true;
                    cmbFormType.SelectedIndex = -1;
                    titlecreation();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Turns typing in a combo into prefix matching against its items. Code 8 is backspace. The
        /// key is always marked handled after a search, so the combo never inserts the key itself
        /// and a character with no matching item is dropped. For example, with items Alpha and
        /// Alpine, typing A selects Alpha with "lpha" highlighted, "Alp" still matches Alpha,
        /// "Alpi" switches to Alpine, and a following x is ignored.
        /// </summary>
        public static void AutoComplete(ComboBox cb, System.Windows.Forms.KeyPressEventArgs e)
        {
                string stext = "";

                if (e.KeyChar == 8)
                {
                    // Backspace with the caret at position 0 or 1 clears the whole text and
                    // returns without setting Handled.
                    if (cb.SelectionStart <= 1)
                    {
                        cb.Text = "";
                        return;
                    }
                    // With nothing highlighted, the last character is removed; otherwise the
                    // highlighted completion and one more character before the caret are removed.
                    if (cb.SelectionLength == 0)
                        stext = cb.Text.Substring(0, cb.Text.Length - 1);
                    else
                        stext = cb.Text.Substring(0, cb.SelectionStart - 1);
                }
                else
                {
                    // A typed character either extends the full text or replaces the highlighted
                    // completion that follows the caret.
                    if (cb.SelectionLength == 0)
                        stext = cb.Text + e.KeyChar;
                    else
                        stext = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar;
                }

                int findex = -1;
                // FindString returns the first item, in list order, whose text begins with stext,
                // ignoring case, or -1 when none does.
                findex = cb.FindString(stext);
                if (findex != -1)
                {
                    cb.SelectedText = "";
                    cb.SelectedIndex = findex;
                    // The caret goes just after the typed prefix and the rest of the item's text
                    // is highlighted, so the next key replaces that highlighted part.
                    cb.SelectionStart = stext.Length;
                    cb.SelectionLength = cb.Text.Length;
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
        }

        /// <summary>
        /// The KeyPress handlers below each pass their own combo to AutoComplete and add nothing
        /// else.
        /// </summary>
        private void cmbcity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbcity, e);
        }

        private void cmbDealerName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbDealerName, e);
        }

        private void cmbDealer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbDealer, e);
        }

        private void cmbFormType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbFormType, e);
        }

        private void cmbFillingType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbFillingType, e);
        }

        private void cmbyear_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbyear, e);
        }

        private void cmbCompostionType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbCompostionType, e);
        }

        private void cmbTypeofIncentives_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbTypeofIncentives, e);
        }
        
        
        private void cmbBCov_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbBCov, e);
        }

        private void cmbBCom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbBCom, e);
        }

        private void cmbRCov_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbRCov, e);
        }

        private void cmbRCom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AutoComplete(cmbRCom, e);
        }

        private void cmbVatCov_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
                AutoComplete(cmbVatCov, e);
        }

        private void cmbVatCom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
                AutoComplete(cmbVatCom, e);
        }

        private void cmbAssCov_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
                AutoComplete(cmbAssCov, e);
        }

        private void cmbAssCom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
                AutoComplete(cmbAssCom, e);
        }

        /// <summary>
        /// The Leave handlers record the last header or footer box left in t1, which
        /// cmbFormat_SelectedIndexChanged reads.
        /// </summary>
        private void txtH1_Leave(object sender, System.EventArgs e)
        {
            t1 = "h1";

        }

        private void txtH2_Leave(object sender, System.EventArgs e)
        {
            t1 = "h2";
        }

        private void txtH3_Leave(object sender, System.EventArgs e)
        {
            t1 = "h3";
        }

        private void txtF1_Leave(object sender, System.EventArgs e)
        {
            t1 = "f1";
        }

        private void txtF2_Leave(object sender, System.EventArgs e)
        {
            t1 = "f2";
        }

        private void txtF3_Leave(object sender, System.EventArgs e)
        {
            t1 = "f3";
        }

        /// <summary>
        /// These TextChanged handlers set SelectedIndex to -1 once the user has deleted all the
        /// text, so the combo no longer reports the item it had before.
        /// </summary>
        private void cmbBCov_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbBCov.Text == "")
            {
                cmbBCov.SelectedIndex = -1;
            }
        }

        private void cmbBCom_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbBCom.Text == "")
            {
                cmbBCom.SelectedIndex = -1;
            }
        }

        private void cmbRCov_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbRCov.Text == "")
            {
                cmbRCov.SelectedIndex = -1;
            }
        }

        private void cmbRCom_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbRCom.Text == "")
            {
                cmbRCom.SelectedIndex = -1;
            }
        }

        private void cmbAssCov_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbAssCov.Text == "")
            {
                cmbAssCov.SelectedIndex = -1;
            }
        }

        private void cmbAssCom_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbAssCom.Text == "")
            {
                cmbAssCom.SelectedIndex = -1;
            }
        }

        private void cmbVatCov_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbVatCov.Text == "")
            {
                cmbVatCov.SelectedIndex = -1;
            }
        }

        private void cmbVatCom_TextChanged(object sender, System.EventArgs e)
        {
            if (cmbVatCom.Text == "")
            {
                cmbVatCom.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Starts Update.exe from the application's folder and then disposes the form. If the
        /// process cannot be started, Process.Start throws before Dispose runs.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath.ToString() + "\\Update.exe");
            this.Dispose();
        }

        /// <summary>
        /// Picking a dealer name clears the dates and the city, filing type and dealer-type
        /// selections, and disables the period combo. When strNodeSelect is non-empty, a chosen
        /// dealer disables the location and type filters, which are re-enabled when no dealer is
        /// chosen. Dealer details are shown only once a year has been chosen. When strNodeSelect is
        /// empty, the enabled state of those controls is not touched.
        /// </summary>
        private void cmbDealerName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                Fromdate = "";
                Todate = "";
                titlecreation();
                cmbcity.SelectedIndex = -1;

                cmbFillingType.SelectedIndex = -1;
                cmbDealer.SelectedIndex = -1;
                cmbPeriod.Enabled = false;
                if (strNodeSelect != "")
                {
                    if (Convert.ToInt32(cmbDealerName.SelectedIndex) != -1)
                    {
                        cmbcity.Enabled = false;
                        txtArea.Enabled = false;
                        cmbDealer.Enabled = false;
                        cmbFormType.Enabled = false;
                        cmbFillingType.Enabled = false;
                        // ShowDealerInfo is called only when a year is present; otherwise the user
                        // is asked to choose one, and the filters stay disabled.
                        if (cmbyear.Text == "")
                        {
                            MessageBox.Show("Please select year");
                        }
                        else
                        {
                            this.ShowDealerInfo();
                            cmbyear.Focus();
                        }
                    }
                    else
                    {
                        cmbcity.Enabled = true;
                        txtArea.Enabled = true;
                        cmbDealer.Enabled = true;
                        cmbFormType.Enabled = true;
                        cmbFillingType.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the filing-type list each time the year changes. One particular year text
        /// offers only Monthly and Quarterly, while every other year also offers Six monthly.
        /// Clearing the items also drops any filing type chosen before.
        /// </summary>
        private void cmbyear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbyear.Text == "2016-2017")
            {
                cmbFillingType.Items.Clear();
                cmbFillingType.Items.Add("Monthly");
                cmbFillingType.Items.Add("Quarterly");
            }
            else
            {
                cmbFillingType.Items.Clear();
                cmbFillingType.Items.Add("Monthly");
                cmbFillingType.Items.Add("Quarterly");
                cmbFillingType.Items.Add("Six monthly");
            }
            titlecreation();
            // Dealer details are refreshed only when both a dealer name and a year are present,
            // the same pairing that cmbDealerName_SelectedIndexChanged requires.
            if (cmbDealerName.Text != "" && cmbyear.Text != "")
                this.ShowDealerInfo();
            
        }


       
    }
}
