using System;
using System.Globalization;
using System.Threading;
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
            // The code reads and writes dates as dd/MM/yyyy through the current culture.
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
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
