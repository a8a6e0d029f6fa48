using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmSch1
    {
        /// <summary>Pressing the grid panel's heading starts a drag (lblHeding_MouseMove moves the panel).</summary>
        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }

        private void lblHeding_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }
    }
}
