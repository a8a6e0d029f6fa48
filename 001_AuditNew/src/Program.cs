using System;
using System.Windows.Forms;

namespace AuditNew
{
    static class Program
    {
        /// <summary>
        /// The running main window, the MdiParent of every data-entry form.
        /// </summary>
        public static MDIMain MDI;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Function and the forms open frmSplash.dsn1 in their field initialisers.
            frmSplash.SetConnection();
            AutoProp.Load();
            MDI = new MDIMain();
            Application.Run(MDI);
        }
    }
}
