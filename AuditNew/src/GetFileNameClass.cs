using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The file picker the annexure imports run on a thread of their own (STA, so the common
    /// dialog can open): the caller sets Filter, starts GetFileName, joins the thread and reads
    /// FileName, which stays "" when the user cancels.
    /// </summary>
    public class GetFileNameClass
    {
        public string Filter { get; set; } = "";

        public string FileName { get; private set; } = "";

        public void GetFileName()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Filter;
                if (dialog.ShowDialog() == DialogResult.OK)
                    FileName = dialog.FileName;
            }
        }
    }
}
