using System.Data;

namespace AuditNew
{
    public partial class frmAnnexure
    {
        /// <summary>
        /// The Submission statement (AnnexureSubm) and Annexure F (AnnexureFnew13) rows of the
        /// audit, loaded by LocalDisplayData and edited in the modal frmAnnexureSubmOld and
        /// frmAnnexureFOld; Save writes Annexure F with the other annexures.
        /// </summary>
        public static DataTable rsAnnSubm = new DataTable();
        public static DataTable rsAnnF = new DataTable();
    }
}
