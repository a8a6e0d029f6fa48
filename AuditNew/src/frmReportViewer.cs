/*
 * Loads one of two annex tables for the current audit into Crystal Reports and shows it in the
 * viewer docked on this form. Each method runs a parameterised SELECT through the shared static
 * adapter and connection. It then refills the shared static DataSet under the fixed table name
 * "AnnexureFViewrptnew", writes that DataSet's schema as an XSD under the application folder,
 * loads the .rpt file, binds the table and makes the viewer visible. All data fields are static,
 * so every open instance of this form shares the same connection, DataSet and ReportDocument.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;


using CrystalDecisions.CrystalReports.Engine;
namespace AuditNew
{
    public partial class frmReportViewer : Form
    {
        /// <summary>
        /// Built once, when the class is first used, from the connection string held in
        /// frmSplash.dsn1. SqlDataAdapter.Fill opens a closed connection itself and closes it again
        /// afterwards.
        /// </summary>
        public static SqlConnection con = new SqlConnection(frmSplash.dsn1);

        public static SqlCommand RptCmd = new SqlCommand();
        public static SqlDataAdapter RptAdpt = new SqlDataAdapter();

        public static DataTable QryDtl = new DataTable();
        public static DataSet subRptDs = new DataSet();
        public static DataSet RptDs = new DataSet();
        /// <summary>
        /// The one report document that both methods reuse; each call loads the .rpt file into it
        /// again before binding.
        /// </summary>
        public static ReportDocument rpt = new ReportDocument();
        public static ReportDocument rpt1 = new ReportDocument();

        public static DataTable RptDatl = new DataTable();
        public static DataView RptView = new DataView();

        public frmReportViewer()
        {
            InitializeComponent();
        }
        public void ShowAnnxureFNew()
        {
            // The viewer stays hidden until a report has been bound, so a failed or empty load
            // never shows the previous report.
            crystalReportViewer1.Visible = false;
            try
            {
                string cquery = "";
                cquery = cquery + "select * from AnnexureFnew where AuditID=@AuditID";

                RptAdpt = new SqlDataAdapter(cquery, con);
                // The audit id goes in as a parameter value, never spliced into the SQL text.
                RptAdpt.SelectCommand.Parameters.AddWithValue("@AuditID", frmPart1New.Audit13newid);
                // Fill appends rows to a table that already exists, so tables from the previous
                // call are dropped first; without this a second call would show both audits' rows.
                RptDs.Tables.Clear();
                RptAdpt.Fill(RptDs, "AnnexureFViewrptnew");
                RptDatl = RptDs.Tables["AnnexureFViewrptnew"];
                if (RptDatl.Rows.Count > 0)
                {

                    // Runs on every call that finds rows. The XSDSchema folder must exist under
                    // the startup path, or this throws and the catch below shows the message.
                    RptDs.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\AnnexureFViewrptnew.xsd");

                    rpt.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\AnnexureFViewrptnew.rpt");

                    // The table name inside the .rpt must match "AnnexureFViewrptnew" exactly, or
                    // the Tables lookup fails.
                    rpt.Database.Tables["AnnexureFViewrptnew"].SetDataSource(RptDs.Tables["AnnexureFViewrptnew"]);
                    crystalReportViewer1.Refresh();
                    crystalReportViewer1.ReportSource = rpt;
                    crystalReportViewer1.Visible = true;
                }
                else
                {
                    MessageBox.Show("No Record to Print", "RenbeVan Audit");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        public void ShowAnnxureFNew13()
        {
            crystalReportViewer1.Visible = false;
            try
            {
                
                string cquery = "";
                cquery = cquery + "select * from AnnexureFnew13 where AuditID=@AuditID";

                RptAdpt = new SqlDataAdapter(cquery, con);
                // Same steps as ShowAnnxureFNew, but reads AnnexureFnew13 and takes the id from
                // frmPart1New13. The fill keeps the same table name, so the same .rpt layout is
                // bound.
                RptAdpt.SelectCommand.Parameters.AddWithValue("@AuditID", frmPart1New13.Audit13newid);
                RptDs.Tables.Clear();
                RptAdpt.Fill(RptDs, "AnnexureFViewrptnew");
                RptDatl = RptDs.Tables["AnnexureFViewrptnew"];
                if (RptDatl.Rows.Count > 0)
                {
                    
                    RptDs.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\AnnexureFViewrptnew.xsd");

                    rpt.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\AnnexureFViewrptnew.rpt");

                    rpt.Database.Tables["AnnexureFViewrptnew"].SetDataSource(RptDs.Tables["AnnexureFViewrptnew"]);
                    crystalReportViewer1.Refresh();
                    crystalReportViewer1.ReportSource = rpt;
                    crystalReportViewer1.Visible = true;
                }
                else
                {
                    MessageBox.Show("No Record to Print", "RenbeVan Audit");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
    }
}
