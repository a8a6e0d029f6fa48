/*
 * Holds one report viewer, public so other code can reach it, docked to fill a window that opens
 * maximized.
 */
using System.Windows.Forms;

namespace TorveVex
{
    /// <summary>
    /// The viewer frmMain shows a register in: a window filled by its report viewer.
    /// </summary>
    public partial class frmReports : System.Windows.Forms.Form
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public frmReports()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            //
            // crystalReportViewer1
            //
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            //
            // frmReports
            //
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmReports";
            this.Text = "Reports";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
