/*
 * Shows a Crystal Reports annexure for one return record in a docked viewer, and adds e-Filing,
 * Auto Upload and web-site buttons to the viewer's toolbar. The Load handler queries the header
 * row into the shared RptDs and RptDatl. showAnnexure must be called after that, because it reads
 * that data to load the report file, set its parameters and bind the J1 and J2 subreports.
 * RegReturnJ1 and RegReturnJ2 fetch the subreport rows into separate static DataSets. Much of the
 * state is static, so every open instance of the form shares one report document and one set of
 * data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Reflection;
using SHDocVw;

namespace AuditNew
{
    public class frmShowAnnexure : Form
    {
        /// <summary>
        /// Finds the viewer's built-in ToolStrip among its child controls and adds three bold,
        /// captioned buttons to it, each wired to its own click handler. The images come from the
        /// Images folder under the startup path, and Image.FromFile throws if a file is missing, so
        /// the form cannot be constructed without them.
        /// </summary>
        public frmShowAnnexure()
        {
            InitializeComponent();
            foreach (Control ctl in crystalReportViewer1.Controls)
            {
                if (ctl is ToolStrip)
                {
                    ToolStripItem tsb;
                    ToolStripItem btnAutoUpload;
                    ToolStripItem tsb1;

                    // Each button is first added at the end of the strip and then inserted at
                    // index 12, which needs the strip to hold enough items for that index to be
                    // valid.
                    tsb = (ctl as ToolStrip).Items.Add("");
                    tsb.ToolTipText = "e-Filing";

                    tsb.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Excel-icon.png"));
                    tsb.Tag = "99";                                                 // enter the tag
                    tsb.Padding = new Padding(15, 0, 5, 0);
                    tsb.Font = new Font(tsb.Font, FontStyle.Bold);

                    tsb.Text = "e-Filing";
                    (ctl as ToolStrip).Items.Insert(12, tsb);
                    tsb.Click += new EventHandler(Filing_Click);                  // this is the event handler

                    btnAutoUpload = (ctl as ToolStrip).Items.Add("");
                    btnAutoUpload.ToolTipText = "Auto Upload";

                    btnAutoUpload.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Network-Upload-icon.png"));
                    btnAutoUpload.Tag = "101";                                                 // enter the tag
                    btnAutoUpload.Padding = new Padding(15, 0, 5, 0);
                    btnAutoUpload.Font = new Font(btnAutoUpload.Font, FontStyle.Bold);

                    btnAutoUpload.Text = "Auto Upload";
                    (ctl as ToolStrip).Items.Insert(12, btnAutoUpload);
                    btnAutoUpload.Click += new EventHandler(Auto_Upload_Click);                  // this is the event handler

                    tsb1 = (ctl as ToolStrip).Items.Add("");
                    tsb1.ToolTipText = "Open MahaVat Site";
                    tsb1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Images", "Internet-Explorer-icon.png"));
                    tsb1.Tag = "100";                                                 // enter the tag
                    tsb1.Font = new Font(tsb1.Font, FontStyle.Bold);
                    tsb1.Text = "Open Mahavet Site";
                    (ctl as ToolStrip).Items.Insert(12, tsb1);
                    tsb1.Click += new EventHandler(MahaVat_Click);
                }
            }
        }

        private void Auto_Upload_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the Excel e-filing export on the shared report only when the form caption is
        /// exactly "RegReturnAnn". The designer sets the caption to "frmShowAnnexure", so the
        /// caller has to change Text first or the click does nothing.
        /// </summary>
        private void Filing_Click(object sender, EventArgs e)
        {
            switch (this.Text)
            {
                case "RegReturnAnn": eFile.eFilling_ExcelForm_ReturnRetAnn(rpt); break;             
            }
        }

        /// <summary>
        /// Relies on the Load handler having filled RptDs and RptDatl. The viewer stays hidden
        /// while the report is built and is shown again at the end. If the header query returned no
        /// rows, the viewer is shown with whatever rpt already holds. Any exception is reported in
        /// a message box instead of being passed up.
        /// </summary>
        public void showAnnexure()
        {
            try
            {                
                crystalReportViewer1.Visible = false;
                // This guard also protects setParameter, which reads Rows[0] and would throw on an
                // empty table.
                if (RptDatl.Rows.Count > 0)
                {
                // The schema is written from the current data set before the report file is
                // loaded, so the XSD on disk matches the columns the query returned.
                RptDs.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\RegReturnAnn.xsd");
                rpt.Load(Application.StartupPath + "\\Reports\\RegReturnAnn.rpt");
                rpt.Database.Tables["RegReturnAnn"].SetDataSource(RptDs.Tables["RegReturnAnn"]);

                ParameterField field;
                ParameterDiscreteValue val;
                // setParameter copies the first header row into the five string fields used just
                // below.
                setParameter();

                // Values are set on the document directly here, and in the loop below they are
                // also passed to the viewer as ParameterFields matched by the names the report
                // declares.
                rpt.SetParameterValue("applicable", applicable);
                rpt.SetParameterValue("fy", fy);
                rpt.SetParameterValue("applicable1", applicable1);
                rpt.SetParameterValue("tin", tin);
                rpt.SetParameterValue("tin1", tin1);

                
                // Only the five known parameter names get a ParameterField, each carrying one
                // discrete value; any other parameter the report declares is skipped.
                for (int i = 0; i < rpt.ParameterFields.Count; i++)
                {                   
                    field = new ParameterField();
                    val = new ParameterDiscreteValue();
                    
                    string paramName = rpt.ParameterFields[i].Name;
                    switch (paramName)
                    {
                        case "applicable":
                            field.Name = "applicable";
                            val.Value = applicable;
                            field.CurrentValues.Add(val);
                            PField.Add(field);
                            break;
                        case "applicable1":
                            field.Name = "applicable1";
                            val.Value = applicable1;
                            field.CurrentValues.Add(val);
                            PField.Add(field);
                            break;
                        case "tin":
                            field.Name = "tin";
                            val.Value = tin;
                            field.CurrentValues.Add(val);
                            PField.Add(field);
                            break;
                        case "tin1":
                            field.Name = "tin1";
                            val.Value = tin1;
                            field.CurrentValues.Add(val);
                            PField.Add(field);
                            break;                        
                        case "fy":
                            field.Name = "fy";
                            val.Value = fy;
                            field.CurrentValues.Add(val);
                            PField.Add(field);
                            break;
                    }
                }
                // The subreport queries run here so that ds and subRptDs are filled before the
                // subreports are bound below. RegReturnJ2 also reassigns RptDatl to its own table.
                RegReturnJ1();
                RegReturnJ2();
                // Subreports are bound by name: J1 takes its table from ds and J2 from subRptDs,
                // while a subreport with any other name keeps its own data.
                for (int i = 0; i < rpt.Subreports.Count; i++)
                {
                    string name = rpt.Subreports[i].Name;
                    ReportDocument subreport = rpt.Subreports[name];
                    
                    switch (name)
                    {
                        case "RegReturnJ1":
                            subreport.SetDataSource(ds.Tables["RegReturnJ1"]);
                            break;
                        case "RegReturnJ2":
                            subreport.SetDataSource(subRptDs.Tables["RegReturnJ2"]);
                            break;
                    }
                    crystalReportViewer1.ParameterFieldInfo = PField;
                }
                }
                crystalReportViewer1.Refresh();
                // ReportSource is assigned only after all tables and parameters are bound, so the
                // viewer gets the fully prepared document.
                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Visible = true;
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }
                
        /// <summary>
        /// Opens a fixed web address in a new Internet Explorer window through COM automation, but
        /// only when the connectivity check returns true. Missing.Value fills the optional Navigate
        /// arguments.
        /// </summary>
        private void MahaVat_Click(object sender, EventArgs e)
        {
            Function fun1 = new Function();
            if (fun1.CheckForInternetConnection())
            {
                InternetExplorer IE = new InternetExplorerClass();
                object Empty = Missing.Value;
                IE.Navigate("http://www.mahavat.gov.in", ref Empty, ref Empty, ref Empty, ref Empty);
                IE.Visible = true;
            }
        }

        /// <summary>
        /// Fetches the detail rows flagged 'J2' for the id in frmBrowse.str_id, left-joined to the
        /// J2 table, into a new subRptDs under the table name the subreport binding expects. A null
        /// id is sent as DBNull, so the equality filter matches no rows. Exceptions are caught and
        /// ignored, leaving subRptDs empty or partly filled.
        /// </summary>
        public void RegReturnJ2()
        {
            try
            {
                SqlConnection con1 = new SqlConnection(frmSplash.dsn1);
                subRptDs = new DataSet();
                string strSql1 = "";
                strSql1 = "select * from RegReturnJDetails inner join RegReturnAnn on RegReturnAnn.ID=RegReturnJDetails.RegReturnAnnID left outer join RegReturnJ2 on RegReturnAnn.id=RegReturnJ2.id";
                strSql1 = strSql1 + " where RegReturnAnn.id = @id and RegReturnJFlag='J2'";
                RptAdpt = new SqlDataAdapter(strSql1, con1);
                RptAdpt.SelectCommand.Parameters.AddWithValue("@id", (object)frmBrowse.str_id ?? DBNull.Value);
                subRptDs.Clear();
                // Fill opens and closes the connection itself, so it is never opened explicitly
                // here.
                RptAdpt.Fill(subRptDs, "RegReturnJ2");
                // This replaces the header table held in the shared RptDatl, so any code reading
                // RptDatl after this call sees the J2 rows instead.
                RptDatl = subRptDs.Tables["RegReturnJ2"];
               if (RptDatl.Rows.Count > 0)
                {
                // The schema file is written and the subreport opened only when rows came back.
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\RegReturnJ2.xsd");

                // The subreport is opened only when the form caption is "RegReturnAnn".
                switch (this.Text)
                {

                    case "RegReturnAnn": rpt.OpenSubreport("RegReturnJ2"); break;                    
                }
               }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Requires RptDs to hold a "RegReturnAnn" table with at least one row, and reads only
        /// Rows[0]. tin and tin1 both take the tinvat column.
        /// </summary>
        public void setParameter()
        {
                tin = RptDs.Tables["RegReturnAnn"].Rows[0]["tinvat"].ToString();
                applicable = RptDs.Tables["RegReturnAnn"].Rows[0]["AnnSales"].ToString();
                applicable1 = RptDs.Tables["RegReturnAnn"].Rows[0]["AnnPurchase"].ToString();
                tin1 = RptDs.Tables["RegReturnAnn"].Rows[0]["tinvat"].ToString();
                fy = RptDs.Tables["RegReturnAnn"].Rows[0]["YearFromTo"].ToString();
        }

      //J1
        public void RegReturnJ1()
        {
            // Follows the same pattern as RegReturnJ2, but for rows flagged 'J1', filled into the
            // static ds and kept in dt. A null id again becomes DBNull and matches nothing.
            try
            {
                SqlConnection con1 = new SqlConnection(frmSplash.dsn1);

                string strSql1 = "";
                strSql1 = "select *  from RegReturnJDetails inner join RegReturnAnn on RegReturnAnn.ID=RegReturnJDetails.RegReturnAnnID left outer join RegReturnJ1 on RegReturnAnn.id=RegReturnJ1.id";
                strSql1 = strSql1 + " where RegReturnAnn.id = @id and RegReturnJFlag='J1'";
                ad = new SqlDataAdapter(strSql1, con1);
                ad.SelectCommand.Parameters.AddWithValue("@id", (object)frmBrowse.str_id ?? DBNull.Value);
                // Clear removes rows but keeps existing tables, so a repeated call refills
                // "RegReturnJ1" instead of stacking rows from earlier runs.
                ds.Clear();
                ad.Fill(ds, "RegReturnJ1");
                dt = ds.Tables["RegReturnJ1"];
               if (dt.Rows.Count > 0)
                {
                    dt.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\RegReturnJ1.xsd");
                    switch (this.Text)
                    {
                        case "RegReturnAnn": rpt.OpenSubreport("RegReturnJ1"); break;                      
                    }
              }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Load handler that fetches the single header record, with customer name, tax number and
        /// year range, for frmComputationBrowse.ID. Customer is joined on both code and year id, so
        /// a customer's rows from other years do not add matches.
        /// </summary>
        private void frmShowAnnexure_Load(object sender, EventArgs e)
        {
            //RegReturnAnn  ID
            string RptStrSql = "";

            RptStrSql = "SELECT Name,customer.customercode,customer.Tinvat,YearMaster.YearFromTo,RegReturnAnn.ID,RegReturnAnn.sheetno,";
            RptStrSql = RptStrSql + "RegReturnAnn.AnnSales,RegReturnAnn.AnnPurchase,RegReturnAnn.ReturnType,RegReturnAnn.FromDate,RegReturnAnn.ToDate,";
            RptStrSql = RptStrSql + "RegReturnAnn.FirstReturn,RegReturnAnn.LastReturn,RegReturnAnn.FormType,RegReturnAnn.FillingType ";
            RptStrSql = RptStrSql + "FROM RegReturnAnn INNER JOIN YearMaster ON RegReturnAnn.yearid = YearMaster.YearID ";
            RptStrSql = RptStrSql + "INNER JOIN Customer ON RegReturnAnn.customercode = Customer.CustomerCode ";
            RptStrSql = RptStrSql + "AND RegReturnAnn.yearid = Customer.YearID ";
            RptStrSql = RptStrSql + "WHERE RegReturnAnn.id = @id";         
            // Uses the static connection shared by all instances of the form.
            RptAdpt = new SqlDataAdapter(RptStrSql, con);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@id", (object)frmComputationBrowse.ID ?? DBNull.Value);
            // Dropping all tables, not just their rows, lets Fill create a fresh "RegReturnAnn"
            // table with exactly this query's columns.
            RptDs.Tables.Clear();
            RptAdpt.Fill(RptDs, "RegReturnAnn");
            RptDatl = RptDs.Tables["RegReturnAnn"];           
        }


        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// The static fields below are shared by every instance of the form, so the most recent
        /// fill of rpt, RptDs, RptDatl, ds or subRptDs is what all instances see.
        /// </summary>
        public static DataSet ds = new DataSet();
        /// <summary>
        /// Created once at type initialisation from the connection string in frmSplash.dsn1.
        /// </summary>
        public static SqlConnection con = new SqlConnection(frmSplash.dsn1);
        public static SqlCommand RptCmd = new SqlCommand();
        public static SqlDataAdapter RptAdpt = new SqlDataAdapter();
        public static DataTable QryDtl = new DataTable();
        public static DataSet subRptDs = new DataSet();
        public static DataSet RptDs = new DataSet();
        public static ReportDocument rpt = new ReportDocument();
        public static ReportDocument rpt1 = new ReportDocument();
        public static DataTable RptDatl = new DataTable();
        public static DataView RptView = new DataView();
        /// <summary>
        /// Handed to the viewer in showAnnexure; fields are added to it on each call.
        /// </summary>
        ParameterFields PField = new ParameterFields();
        /// <summary>
        /// Filled by setParameter from the header row and passed to the report as the parameters of
        /// the same names.
        /// </summary>
        string applicable, applicable1;
        string tin, tin1, fy;
        eFilings eFile = new eFilings();
        mainFun mFun = new mainFun();
        Function fun = new Function();
        Function Fun = new Function();
        private string strTempFile;
        private string Form231xlFileName;
        private string VarSourcePath;
        public static string VarDestPath;
        object misValue = Missing.Value;
        DataTable dt = new DataTable();
        private SqlDataAdapter ad = new SqlDataAdapter();
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-owned components only when called with disposing true, then lets
        /// the base Form release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(569, 274);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // frmShowAnnexure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 274);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmShowAnnexure";
            this.Text = "frmShowAnnexure";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmShowAnnexure_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
