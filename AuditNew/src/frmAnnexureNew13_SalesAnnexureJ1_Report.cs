/*
 * Hosts a single docked, public Crystal Reports viewer for callers to fill.
 */
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmAnnexureNew13_SalesAnnexureJ1_Report : Form
    {
        public frmAnnexureNew13_SalesAnnexureJ1_Report()
        {
            InitializeComponent();
        }
    }
}
