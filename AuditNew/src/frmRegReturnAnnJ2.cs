/*
 * Fixed dialog that opens the "Purchases" section on the active frmRegReturnAnn when loaded and
 * closes that section when the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// Annexure J2 (supplier-wise purchases) of the return shown in frmRegReturnAnn, modal: it shows
    /// that form's annexure panel on the purchase grid while open (frmRegReturnAnn.OpenSection).
    /// </summary>
    public class frmRegReturnAnnJ2 : Form
    {
        /// <summary>
        /// Set once in Load, and FormClosed calls CloseSection on this same reference rather than
        /// asking Active() again.
        /// </summary>
        frmRegReturnAnn ann;

        public frmRegReturnAnnJ2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmRegReturnAnnJ2";
            this.Text = "Annexure J2 - Supplier-wise VAT Purchases";
            this.Load += new EventHandler(this.frmRegReturnAnnJ2_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmRegReturnAnnJ2_FormClosed);
        }

        private void frmRegReturnAnnJ2_Load(object sender, EventArgs e)
        {
            ann = frmRegReturnAnn.Active();
            if (ann != null)
                ann.OpenSection(this, "Purchases");
        }

        private void frmRegReturnAnnJ2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Null here means Load found no active form and opened no section.
            if (ann != null)
                ann.CloseSection(this);
        }
    }
}
