// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM object model): Range, a block of cells of an NPOI
// sheet. Cells[r, c], Value2, Text and Formula are dynamic, as in the NoPIA types the program was written
// against. Value2 gives what Excel gives: a double for a number, a string for text, a bool, an Int32 error
// code, null for an empty cell. Writing a value does what Excel does with it: text that reads as a number
// or as TRUE/FALSE is stored as that (unless the cell is formatted as text), "=..." as a formula,
// "'..." as the text after the apostrophe, null or "" empties the cell. Text that looks like a date stays text.
using System;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row1, Col1, Row2, Col2;
        private readonly bool rows;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2, bool rows = false)
        {
            Sheet = sheet;
            Row1 = row1;
            Col1 = col1;
            Row2 = row2;
            Col2 = col2;
            this.rows = rows;
        }

        public int Row => Row1;

        // The same cells, counted by rows.
        public Range Rows => new Range(Sheet, Row1, Col1, Row2, Col2, true);

        public Range Cells => new Range(Sheet, Row1, Col1, Row2, Col2);

        public int Count => rows ? Row2 - Row1 + 1 : (Row2 - Row1 + 1) * (Col2 - Col1 + 1);

        // Cells[row, column] counted from this range's first cell; the column may be a number or letters.
        // Cells[n] alone counts along the rows. Setting one sets the cell's value.
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Put(value); }
        }

        // Typed object as in the interop assembly: Convert.ToString of a blank cell gives "".
        public object Value2
        {
            get
            {
                if (Row1 == Row2 && Col1 == Col2)
                    return Read(Cell(Row1, Col1, false));
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { Row2 - Row1 + 1, Col2 - Col1 + 1 }, new[] { 1, 1 });
                for (int r = Row1; r <= Row2; r++)
                    for (int c = Col1; c <= Col2; c++)
                        values[r - Row1 + 1, c - Col1 + 1] = Read(Cell(r, c, false));
                return values;
            }
            set { Put(value); }
        }

        // Value: as Value2, but a number in a date-formatted cell comes as a DateTime (one cell).
        public object get_Value(object RangeValueDataType)
        {
            var cell = Cell(Row1, Col1, false);
            object value = Read(cell);
            if (value is double && DateUtil.IsCellDateFormatted(cell))
                return DateUtil.GetJavaDate((double)value);
            return value;
        }

        // Value's setter: as Value2, but a date given to a cell of the General format gives the cell Excel's
        // short date format, as Excel does.
        public void set_Value(object RangeValueDataType, object value)
        {
            Put(value);
            if (value is DateTime)
                for (int r = Row1; r <= Row2; r++)
                    for (int c = Col1; c <= Col2; c++)
                    {
                        var cell = Cell(r, c, false);
                        if (cell.CellStyle.DataFormat == 0)
                            cell.CellStyle = Sheet.Parent.DateStyle(cell.CellStyle);
                    }
        }

        // The first cell's value as shown: formatted by its number format.
        public dynamic Text
        {
            get
            {
                var cell = Cell(Row1, Col1, false);
                if (cell == null)
                    return "";
                if (cell.CellType != CellType.Formula)
                    return new DataFormatter().FormatCellValue(cell);
                if (cell.CachedFormulaResultType == CellType.Error)
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                object value = Read(cell);
                if (value is double)
                    return new DataFormatter().FormatRawCellContents((double)value, cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString());
                if (value is bool)
                    return (bool)value ? "TRUE" : "FALSE";
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public dynamic Formula
        {
            get
            {
                var cell = Cell(Row1, Col1, false);
                if (cell != null && cell.CellType == CellType.Formula)
                    return "=" + cell.CellFormula;
                object value = Read(cell);
                if (value is bool)
                    return (bool)value ? "TRUE" : "FALSE";
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            set { Put(value); }
        }

        // In characters, as Excel counts; 0 hides the columns.
        public dynamic ColumnWidth
        {
            get { return Sheet.Sheet.IsColumnHidden(Col1 - 1) ? 0.0 : Sheet.Sheet.GetColumnWidth(Col1 - 1) / 256.0; }
            set
            {
                double width = Convert.ToDouble(value);
                for (int c = Col1; c <= Col2; c++)
                {
                    Sheet.Sheet.SetColumnHidden(c - 1, width == 0);
                    if (width != 0)
                        Sheet.Sheet.SetColumnWidth(c - 1, (int)Math.Round(width * 256));
                }
                Sheet.Parent.Changed = true;
            }
        }

        // Ctrl+Down from the first cell: the end of the filled block it is in, else the next filled cell
        // below, else the sheet's last row.
        public Range get_End(XlDirection Direction)
        {
            int last = Sheet.LastRow, r = Row1;
            if (Filled(r) && r < last && Filled(r + 1))
            {
                while (r < last && Filled(r + 1))
                    r++;
            }
            else
            {
                r++;
                while (r <= last && !Filled(r))
                    r = r > Sheet.Sheet.LastRowNum + 1 ? last + 1 : r + 1;
                r = Math.Min(r, last);
            }
            return new Range(Sheet, r, Col1, r, Col1);
        }

        private bool Filled(int row)
        {
            var cell = Cell(row, Col1, false);
            return cell != null && cell.CellType != CellType.Blank;
        }

        private Range At(object rowIndex, object columnIndex)
        {
            if (IsMissing(columnIndex))
            {
                int n = Convert.ToInt32(rowIndex) - 1, width = Col2 - Col1 + 1;
                return new Range(Sheet, Row1 + n / width, Col1 + n % width, Row1 + n / width, Col1 + n % width);
            }
            int row = Row1 + Convert.ToInt32(rowIndex) - 1;
            var letters = columnIndex as string;
            int col = Col1 - 1 + (letters != null && Regex.IsMatch(letters, "^[A-Za-z]+$") ? ColumnNumber(letters) : Convert.ToInt32(columnIndex));
            return new Range(Sheet, row, col, row, col);
        }

        private ICell Cell(int row, int col, bool create)
        {
            var sheetRow = Sheet.Sheet.GetRow(row - 1);
            if (sheetRow == null)
            {
                if (!create)
                    return null;
                sheetRow = Sheet.Sheet.CreateRow(row - 1);
            }
            var cell = sheetRow.GetCell(col - 1);
            if (cell == null && create)
            {
                // A new cell takes its row's or column's format, as in Excel.
                cell = sheetRow.CreateCell(col - 1);
                var style = sheetRow.IsFormatted ? sheetRow.RowStyle : Sheet.Sheet.GetColumnStyle(col - 1);
                if (style != null)
                    cell.CellStyle = style;
            }
            return cell;
        }

        private static object Read(ICell cell)
        {
            if (cell == null)
                return null;
            var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                // Excel's CVErr codes: #DIV/0! (NPOI 7) gives -2146826281.
                case CellType.Error: return -2146826288 + cell.ErrorCellValue;
                default: return null;
            }
        }

        // Sets every cell of the range to the value.
        private void Put(object value)
        {
            var range = value as Range;
            if (range != null)
                value = range.Value2;
            for (int r = Row1; r <= Row2; r++)
                for (int c = Col1; c <= Col2; c++)
                    Put(r, c, value);
            Sheet.Parent.Changed = true;
        }

        private void Put(int row, int col, object value)
        {
            var text = value as string;
            bool empty = value == null || value is Missing || value is DBNull || text == "";
            var cell = Cell(row, col, !empty);
            if (cell == null)
                return;
            if (empty || cell.CellType == CellType.Formula)
                cell.SetCellType(CellType.Blank);
            if (empty)
                return;
            if (text != null)
            {
                double number;
                bool flag;
                if (text.Length > 1 && text[0] == '=')
                    cell.SetCellFormula(text.Substring(1));
                else if (text[0] == '\'')
                    cell.SetCellValue(text.Substring(1));
                else if (cell.CellStyle.GetDataFormatString() == "@")
                    cell.SetCellValue(text);
                else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && !double.IsNaN(number) && !double.IsInfinity(number))
                    cell.SetCellValue(number);
                else if (bool.TryParse(text, out flag))
                    cell.SetCellValue(flag);
                else
                    cell.SetCellValue(text);
            }
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
                cell.SetCellValue(DateUtil.GetExcelDate((DateTime)value));
            else if (value is IConvertible && Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal)
                cell.SetCellValue(Convert.ToDouble(value));
            else
                cell.SetCellValue(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        internal static bool IsMissing(object value)
        {
            return value == null || value is Missing;
        }

        // "A1", "$A$1", "A1:C3", "F:Y" (whole columns), "3:5" (whole rows).
        internal static Range Parse(Worksheet sheet, string address)
        {
            var parts = address.Replace("$", "").Trim().ToUpperInvariant().Split(':');
            var first = Regex.Match(parts[0], "^([A-Z]*)([0-9]*)$");
            var second = Regex.Match(parts[parts.Length - 1], "^([A-Z]*)([0-9]*)$");
            if (parts.Length > 2 || !first.Success || !second.Success || parts[0] == "" || parts[parts.Length - 1] == "")
                throw new ArgumentException("Not a cell address: " + address);
            int c1 = first.Groups[1].Value == "" ? 1 : ColumnNumber(first.Groups[1].Value);
            int c2 = second.Groups[1].Value == "" ? sheet.LastColumn : ColumnNumber(second.Groups[1].Value);
            int r1 = first.Groups[2].Value == "" ? 1 : int.Parse(first.Groups[2].Value);
            int r2 = second.Groups[2].Value == "" ? sheet.LastRow : int.Parse(second.Groups[2].Value);
            return new Range(sheet, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        private static int ColumnNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant())
                n = n * 26 + ch - 'A' + 1;
            return n;
        }
    }
}
