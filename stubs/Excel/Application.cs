// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM object model): Application and its Workbooks.
// No Excel runs; Workbooks.Open reads the real .xls/.xlsx file through NPOI (HSSF for .xls content, XSSF for
// .xlsx content, chosen by what the file holds, not by its name).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        // There is no window to show: Visible and DisplayAlerts are kept as set.
        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; } = true;

        // Quitting drops the open workbooks without saving them.
        public void Quit()
        {
            Workbooks.Close();
        }

        public void SendKeys(object Keys, object Wait = null)
        {
            if (Wait is bool && (bool)Wait)
                System.Windows.Forms.SendKeys.SendWait(Convert.ToString(Keys));
            else
                System.Windows.Forms.SendKeys.Send(Convert.ToString(Keys));
        }
    }

    public class ApplicationClass : Application
    {
        public Application Application => this;
    }

    public class Workbooks
    {
        private readonly Application application;
        private readonly List<Workbook> open = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public int Count => open.Count;

        public Workbook this[object Index] => open[Convert.ToInt32(Index) - 1];

        // The arguments after Filename are Excel's; only ReadOnly changes what happens here.
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            IWorkbook book;
            using (var file = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var copy = new MemoryStream();
                file.CopyTo(copy);
                copy.Position = 0;
                book = WorkbookFactory.Create(copy);
            }
            var workbook = new Workbook(application, book, Filename, ReadOnly is bool && (bool)ReadOnly);
            open.Add(workbook);
            return workbook;
        }

        // Closes every workbook without saving it.
        public void Close()
        {
            foreach (var workbook in open.ToArray())
                workbook.Close(false);
        }

        internal void Remove(Workbook workbook)
        {
            open.Remove(workbook);
        }
    }
}
