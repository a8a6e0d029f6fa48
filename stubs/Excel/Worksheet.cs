// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM object model): Worksheet (and OLEObject, which
// it cannot hand out) over an NPOI sheet.
using System;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal readonly Workbook Parent;
        internal readonly ISheet Sheet;

        // The program creates one as a placeholder before it assigns an opened sheet.
        public Worksheet()
        {
        }

        internal Worksheet(Workbook parent, ISheet sheet)
        {
            Parent = parent;
            Sheet = sheet;
        }

        // Sheet size of the file's format: 65536 x 256 for .xls, 1048576 x 16384 for .xlsx.
        internal int LastRow => Sheet.Workbook is HSSFWorkbook ? 65536 : 1048576;

        internal int LastColumn => Sheet.Workbook is HSSFWorkbook ? 256 : 16384;

        public Range Cells => new Range(this, 1, 1, LastRow, LastColumn);

        // Range["A1"], Range["A1", missing], Range["A1", "C3"] as the indexed property Excel has.
        public RangeItems Range => new RangeItems(this);

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var first = Area(Cell1);
            if (Microsoft.Office.Interop.Excel.Range.IsMissing(Cell2))
                return first;
            var second = Area(Cell2);
            return new Range(this, Math.Min(first.Row1, second.Row1), Math.Min(first.Col1, second.Col1),
                Math.Max(first.Row2, second.Row2), Math.Max(first.Col2, second.Col2));
        }

        // The smallest block holding every cell the sheet stores (A1 when it stores none).
        public Range UsedRange
        {
            get
            {
                int r1 = int.MaxValue, r2 = 0, c1 = int.MaxValue, c2 = 0;
                for (int i = Sheet.FirstRowNum; i <= Sheet.LastRowNum; i++)
                {
                    var row = Sheet.GetRow(i);
                    if (row == null || row.LastCellNum <= 0)
                        continue;
                    r1 = Math.Min(r1, i + 1);
                    r2 = i + 1;
                    c1 = Math.Min(c1, row.FirstCellNum + 1);
                    c2 = Math.Max(c2, (int)row.LastCellNum);
                }
                return r2 == 0 ? new Range(this, 1, 1, 1, 1) : new Range(this, r1, c1, r2, c2);
            }
        }

        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null,
            object Scenarios = null, object UserInterfaceOnly = null, object AllowFormattingCells = null,
            object AllowFormattingColumns = null, object AllowFormattingRows = null,
            object AllowInsertingColumns = null, object AllowInsertingRows = null,
            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null,
            object AllowDeletingRows = null, object AllowSorting = null, object AllowFiltering = null,
            object AllowUsingPivotTables = null)
        {
            Sheet.ProtectSheet(Microsoft.Office.Interop.Excel.Range.IsMissing(Password) ? "" : Convert.ToString(Password));
            Parent.Changed = true;
        }

        public void Activate()
        {
            Sheet.Workbook.SetActiveSheet(Sheet.Workbook.GetSheetIndex(Sheet));
        }

        // NPOI does not read the ActiveX controls embedded in a sheet, so no control can be found by name.
        public object OLEObjects(object Index = null)
        {
            throw new COMException("Unable to get the OLEObjects property: no embedded object " + Index);
        }

        private Range Area(object cell)
        {
            var range = cell as Range;
            return range ?? Microsoft.Office.Interop.Excel.Range.Parse(this, Convert.ToString(cell));
        }

        public class RangeItems
        {
            private readonly Worksheet sheet;

            internal RangeItems(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public Range this[object Cell1, object Cell2 = null] => sheet.get_Range(Cell1, Cell2);
        }
    }

    // An ActiveX control on a sheet; Worksheet.OLEObjects cannot return one (see there).
    public class OLEObject
    {
        private OLEObject()
        {
        }

        public bool Visible { get; }

        public Application Application { get; }

        public void Activate()
        {
        }
    }
}
