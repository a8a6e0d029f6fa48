// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM object model): Workbook, its Sheets and Windows.
// The workbook is an NPOI workbook held in memory; Save writes it back in the format it was read in (.xls
// content stays BIFF8, .xlsx content stays OOXML), whatever the file's name ends in, as Excel does when
// SaveAs is given no FileFormat.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Workbook
    {
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : _Workbook
    {
        internal readonly IWorkbook Book;
        internal bool Changed;
        private string fullName;
        private bool readOnly;

        internal Workbook(Application application, IWorkbook book, string fullName, bool readOnly)
        {
            Application = application;
            Book = book;
            this.fullName = fullName;
            this.readOnly = readOnly;
            Worksheets = new Sheets(this);
            Windows = new Windows();
        }

        public Application Application { get; }

        public Sheets Worksheets { get; }

        public Sheets Sheets => Worksheets;

        public dynamic ActiveSheet => Worksheets[Book.ActiveSheetIndex + 1];

        public Windows Windows { get; }

        // Every argument but Filename keeps Excel's default; the file is written in the workbook's own format.
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            Write(Convert.ToString(Filename));
            fullName = Convert.ToString(Filename);
            readOnly = false;
        }

        // SaveChanges true saves a changed workbook to its own file (a read-only one is not written);
        // false or missing closes without saving, as Excel does with alerts off.
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges && Changed && !readOnly)
                Write(Filename is string ? (string)Filename : fullName);
            Application.Workbooks.Remove(this);
        }

        // A copy of the style with the short date format (built-in 14), one for each style.
        private readonly Dictionary<short, ICellStyle> dateStyles = new Dictionary<short, ICellStyle>();

        internal ICellStyle DateStyle(ICellStyle style)
        {
            ICellStyle date;
            if (!dateStyles.TryGetValue(style.Index, out date))
            {
                dateStyles[style.Index] = date = Book.CreateCellStyle();
                date.CloneStyleFrom(style);
                date.DataFormat = 14;
            }
            return date;
        }

        private void Write(string path)
        {
            // Excel stores the values its formulas had at saving time; a file written here asks the reader
            // to calculate them again on opening.
            for (int i = 0; i < Book.NumberOfSheets; i++)
                Book.GetSheetAt(i).ForceFormulaRecalculation = true;
            var data = new MemoryStream();
            Book.Write(data);
            File.WriteAllBytes(path, data.ToArray());
            Changed = false;
        }
    }

    // A workbook's worksheets, by 1-based position. Items are dynamic, as in the NoPIA types
    // the program was written against.
    public class Sheets
    {
        private readonly Workbook workbook;
        private readonly Dictionary<ISheet, Worksheet> made = new Dictionary<ISheet, Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count => workbook.Book.NumberOfSheets;

        // Named so that it does not take the name of Excel's get_Item method below.
        [System.Runtime.CompilerServices.IndexerName("Sheet")]
        public dynamic this[object Index] => get_Item(Index);

        public dynamic get_Item(object Index)
        {
            ISheet sheet = workbook.Book.GetSheetAt(Convert.ToInt32(Index) - 1);
            Worksheet worksheet;
            if (!made.TryGetValue(sheet, out worksheet))
                made[sheet] = worksheet = new Worksheet(workbook, sheet);
            return worksheet;
        }
    }

    // Workbook windows: nothing is shown, so each window only keeps its Visible setting.
    public class Windows
    {
        private readonly Window window = new Window();

        public Window this[object Index]
        {
            get
            {
                if (Convert.ToInt32(Index) != 1)
                    throw new ArgumentOutOfRangeException(nameof(Index));
                return window;
            }
        }
    }

    public class Window
    {
        public bool Visible { get; set; } = true;
    }
}
