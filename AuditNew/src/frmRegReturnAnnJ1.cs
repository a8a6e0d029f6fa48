/*
 * Fixed dialog that opens the "Sales" section on the active frmRegReturnAnn when loaded and closes
 * it again when the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// Annexure J1 (customer-wise sales) of the return shown in frmRegReturnAnn, modal: it shows
    /// that form's annexure panel on the sales grid while open (frmRegReturnAnn.OpenSection).
    /// </summary>
    public class frmRegReturnAnnJ1 : Form
    {
        /// <summary>
        /// Kept from Load so that closing releases the instance that was opened, not whatever
        /// Active() returns later.
        /// </summary>
        frmRegReturnAnn ann;

        public frmRegReturnAnnJ1()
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
            this.Name = "frmRegReturnAnnJ1";
            this.Text = "Annexure J1 - Customer-wise VAT Sales";
            this.Load += new EventHandler(this.frmRegReturnAnnJ1_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmRegReturnAnnJ1_FormClosed);
        }

        private void frmRegReturnAnnJ1_Load(object sender, EventArgs e)
        {
            ann = frmRegReturnAnn.Active();
            // When this is null nothing is opened, and FormClosed then skips CloseSection.
            if (ann != null)
                ann.OpenSection(this, "Sales");
        }

        private void frmRegReturnAnnJ1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (ann != null)
                ann.CloseSection(this);
        }
    }
}
