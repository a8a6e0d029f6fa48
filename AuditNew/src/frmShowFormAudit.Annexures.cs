/*
 * Loads the annexure data of one audit into the shared DataSet subRptDs as one named table per
 * sub-report, and prepares each non-empty annexure for display. A fixed table pairs each
 * sub-report name with the query that feeds it. The loop runs each query for AuditId over
 * frmSplash.dsn1, saves the resulting table's schema beside the program and opens the sub-report
 * of the same name on rpt. RptAdpt, RptDatl, subRptDs and rpt are fields of the form shared with
 * its other report code, so rpt must already hold its report when this is called.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmShowFormAudit
    {
        /// <summary>
        /// Annexure sub-report data of the 1.2.1 layout (Audit704New): one table in subRptDs per
        /// annexure sub-report (the names the binding loop in ShowReport704New matches), read from
        /// the 2010-12 ("new") annexure tables. As SubReportAnnexureOld, the schema file is written
        /// and the sub-report opened only when the annexure has rows.
        /// </summary>
        public void SubReportAnnexure()
        {
            // sub-report (and its table in subRptDs), query
            string[,] annexures =
            {
                { "AnnexureAPaymentnew", "select * from AnnexurePaymentnew where PaymentType <> 'CST' and auditid=@auditid order by ID" },
                { "AnnexureARAOnew", "select * from AnnexureRAOnew where EntryType <> 'CSTRAO' and auditid=@auditid order by RAODate" },
                { "AnnexureBPaymentnew", "select * from AnnexurePaymentnew where PaymentType = 'CST' and auditid=@auditid order by ID" },
                { "AnnexureBRAOnew", "select * from AnnexureRAOnew where EntryType = 'CSTRAO' and auditid=@auditid order by RAODate" },
                { "AnnexureCTDSnew", "select * from AnnexureTDSnew where auditid=@auditid order by EmployerID" },
                { "AnnexureDnew", "select * from AnnexureDnew where auditid=@auditid order by ContractorName" },
                { "AnnexureESection1new", "select * from AnnESection1new where auditid=@auditid order by Taxrate desc" },
                { "AnnexureESection2new", "select * from AnnESection2new where auditid=@auditid order by Setoff" },
                { "AnnexureESection3new", "select * from AnnESection3new where auditid=@auditid order by Taxrate desc" },
                { "AnnexureESection4new", "select * from AnnESection4new where auditid=@auditid order by SetOffName" },
                { "AnnexureESection5new", "select * from AnnESection5new where auditid=@auditid order by Taxrate desc" },
                { "AnnexureESection6new", "select * from AnnESection6new where auditid=@auditid" },
                { "Annexure-Fnew", "select * from AnnexureFnew where auditid=@auditid" },
                { "AnnexureFViewrptnew", "select * from AnnexureFnew where auditid=@auditid" },
                { "AnnexureGnew", "select * from AnnexureGnew where auditid=@auditid order by GrossAmount desc" },
                { "AnnexureHnew", "select * from AnnexureHnew where auditid=@auditid order by InvoiceDate" },
                { "AnnexureInew", "select * from AnnexureInew where auditid=@auditid order by InvoiceDate" },
                { "AnnexureJSection1new", "select * from annjsection1new where auditid=@auditid order by vatamount desc" },
                { "AnnexureJSection2new", "select * from annjsection2new where auditid=@auditid order by vatamount desc" },
                { "AnnexureJSection3new", "select * from annjsection3new where auditid=@auditid order by vatamount desc" },
                { "AnnexureJSection4new", "select * from annjsection4new where auditid=@auditid order by vatamount desc" },
                { "AnnexureJSection5new", "select * from annjsection5new where auditid=@auditid order by GrossTotal desc" },
                { "AnnexureJSection6new", "select * from annjsection6new where auditid=@auditid order by GrossTotal desc" },
                { "AnnexureKnew", "select * from AnnexureKnew where auditid=@auditid" },
                { "AnnexureSubMnew", "select * from AnnexureSubmnew where auditid=@auditid" },
            };
            // GetLength(0) counts the pairs. Column 0 is both the sub-report name and the table
            // name in subRptDs, and column 1 is the query, so another annexure needs only one more
            // pair in the table above.
            for (int i = 0; i < annexures.GetLength(0); i++)
            {
                // A fresh adapter is built from the query text and the connection string. Because
                // no connection is opened here, Fill opens its own connection and closes it again.
                RptAdpt = new SqlDataAdapter(annexures[i, 1], frmSplash.dsn1);
                // Every query in the table refers to @auditid, so each annexure is filtered to the
                // same audit. The id is passed as a parameter, not spliced into the query text.
                RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                // Fill creates the named table on first use. If subRptDs already holds a table of
                // that name with no primary key, the rows are appended rather than replacing the
                // old ones, and the count below includes them.
                RptAdpt.Fill(subRptDs, annexures[i, 0]);
                // Fill returns a row count, not the table, so the table is fetched back from
                // subRptDs by the same name.
                RptDatl = subRptDs.Tables[annexures[i, 0]];
                if (RptDatl.Rows.Count > 0)
                {
                    // The schema file is named after the sub-report and placed in the XSDSchema
                    // folder under the startup path. WriteXmlSchema overwrites an existing file
                    // and throws if that folder does not exist.
                    RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\" + annexures[i, 0] + ".xsd");
                    // OpenSubreport is called with the same name as the table, so each name in the
                    // list must also exist as a sub-report in rpt.
                    rpt.OpenSubreport(annexures[i, 0]);
                }
            }
        }
    }
}
