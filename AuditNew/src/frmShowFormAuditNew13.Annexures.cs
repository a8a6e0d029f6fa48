/*
 * Loads the annexure data of one 2012-13 audit into subRptDs as one table per sub-report, and
 * readies each non-empty annexure on rpt. Each entry of the fixed table gives three things: the
 * sub-report name, the table name in subRptDs and the query. The sub-report and table names are
 * equal in every entry but the last, which is why they are kept in separate columns. The loop runs
 * each query for AuditId over frmSplash.dsn1, saves the table's schema and opens the matching
 * sub-report. RptAdpt, RptDatl, subRptDs and rpt are form fields shared with the other report
 * code, and rpt must already hold its report.
 */
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmShowFormAuditNew13
    {
        /// <summary>
        /// Annexure sub-report data of the 2012-13 audit: one table in subRptDs per annexure
        /// sub-report (the names the binding loop in ShowReport704New13 matches), read from the
        /// *new13 annexure tables. As the schedule blocks, the schema file is written and the
        /// sub-report opened only when the annexure has rows.
        /// </summary>
        public void SubReportNewAnnexure()
        {
            // sub-report, its table in subRptDs, query
            string[,] annexures =
            {
                { "AnnexureAPaymentnew13", "AnnexureAPaymentnew13", "select * from AnnexurePaymentnew13 where PaymentType <> 'CST' and auditid=@auditid order by ID" },
                { "AnnexureARAOnew13", "AnnexureARAOnew13", "select * from AnnexureRAOnew13 where EntryType <> 'CSTRAO' and auditid=@auditid order by RAODate" },
                { "AnnexureBPaymentnew13", "AnnexureBPaymentnew13", "select * from AnnexurePaymentnew13 where PaymentType = 'CST' and auditid=@auditid order by ID" },
                { "AnnexureBRAOnew13", "AnnexureBRAOnew13", "select * from AnnexureRAOnew13 where EntryType = 'CSTRAO' and auditid=@auditid order by RAODate" },
                { "AnnexureCTDSnew13", "AnnexureCTDSnew13", "select * from AnnexureTDSnew13 where auditid=@auditid order by employer" },
                { "AnnexureDnew13", "AnnexureDnew13", "select * from AnnexureDnew13 where auditid=@auditid order by ContractorName" },
                { "AnnexureESection1new13", "AnnexureESection1new13", "select * from AnnESection1new13 where auditid=@auditid order by Taxrate desc" },
                { "AnnexureESection2new13", "AnnexureESection2new13", "select * from AnnESection2new13 where auditid=@auditid order by Setoff" },
                { "AnnexureESection3new13", "AnnexureESection3new13", "select * from AnnESection3new13 where auditid=@auditid order by Taxrate desc" },
                { "AnnexureESection4new13", "AnnexureESection4new13", "select * from AnnESection4new13 where auditid=@auditid order by SetOffName" },
                { "AnnexureESection5new13", "AnnexureESection5new13", "select * from AnnESection5new13 where auditid=@auditid order by Taxrate desc" },
                { "AnnexureESection6new13", "AnnexureESection6new13", "select * from AnnESection6new13 where auditid=@auditid order by ID" },
                { "AnnexureFnew13", "AnnexureFnew13", "select * from AnnexureFnew13 where auditid=@auditid" },
                { "AnnexureFViewrptnew13", "AnnexureFViewrptnew13", "select * from AnnexureFnew13 where auditid=@auditid" },
                { "AnnexureGnew13", "AnnexureGnew13", "select * from AnnexureGnew13 where auditid=@auditid order by GrossAmount desc" },
                { "AnnexureHnew13", "AnnexureHnew13", "select * from AnnexureHnew13 where auditid=@auditid order by SupplierName" },
                { "AnnexureInew13", "AnnexureInew13", "select * from AnnexureInew13 where auditid=@auditid order by SupplierName" },
                { "AnnexureJSection1new13", "AnnexureJSection1new13", "select * from annjsection1new13 where auditid=@auditid order by vatamount desc" },
                { "AnnexureJSection2new13", "AnnexureJSection2new13", "select * from annjsection2new13 where auditid=@auditid order by vatamount desc" },
                { "AnnexureJSection5new13", "AnnexureJSection5new13", "select * from annjsection5new13 where auditid=@auditid order by GrossTotal desc" },
                { "AnnexureJSection6new13", "AnnexureJSection6new13", "select * from annjsection6new13 where auditid=@auditid order by GrossTotal desc" },
                { "AnnexureKnew13", "AnnexureKnew13", "select * from AnnexureKnew13 where auditid=@auditid" },
                { "AnnexureSubm13new", "AnnexureSubmnew13", "select * from AnnexureSubmnew13 where auditid=@auditid" },
            };
            // The entries are walked in order. Column 0 names the sub-report and the schema file,
            // column 1 the table in subRptDs, and column 2 the query.
            for (int i = 0; i < annexures.GetLength(0); i++)
            {
                // A new adapter is built for each entry from its query text and the connection
                // string. Fill opens and closes the connection itself.
                RptAdpt = new SqlDataAdapter(annexures[i, 2], frmSplash.dsn1);
                // Every query filters on @auditid, so all annexures come from the same audit.
                RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                // The table takes its name from column 1. For the last entry the rows therefore
                // land in AnnexureSubmnew13, while the sub-report opened below is
                // AnnexureSubm13new.
                RptAdpt.Fill(subRptDs, annexures[i, 1]);
                // The table is read back by the same column-1 name. If the table has no primary
                // key, a second call on the same DataSet appends to the rows already there, and
                // the count below includes them.
                RptDatl = subRptDs.Tables[annexures[i, 1]];
                if (RptDatl.Rows.Count > 0)
                {
                    // The schema file takes the column-0 sub-report name, not the table name.
                    // Application is written out in full because this file has no using directive
                    // for System.Windows.Forms.
                    RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + annexures[i, 0] + ".xsd");
                    // The sub-report is opened by its column-0 name, which must exist in rpt.
                    rpt.OpenSubreport(annexures[i, 0]);
                }
            }
        }
    }
}
