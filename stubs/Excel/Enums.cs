// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM object model): the enums the program names,
// with Excel's own values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public enum XlDirection
    {
        xlDown = -4121
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }
}
