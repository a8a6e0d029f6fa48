// Stand-in for the Crystal Reports renderer (CrystalDecisions.Shared): the parameter, log-on and
// print-setting types the program fills. They only carry values; the renderer's stand-in
// (Engine.cs, CrystalReportViewer.cs) reads them.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ReportObjectKind
    {
        FieldObject,
        TextObject,
        LineObject,
        BoxObject,
        SubreportObject
    }

    public enum PaperOrientation
    {
        DefaultPaperOrientation,
        Portrait,
        Landscape
    }

    public enum PaperSize
    {
        DefaultPaperSize,
        PaperA3,
        PaperA4,
        PaperA4Small,
        PaperA5,
        PaperB4,
        PaperB5,
        PaperLedger,
        PaperNote,
        PaperQuarto
    }

    public enum Alignment
    {
        DefaultAlign,
        HorizontalCenterAlign,
        RightAlign
    }

    /// <summary>
    /// Margins in twips (1440 to the inch), as the print settings store them.
    /// </summary>
    public struct PageMargins
    {
        public int leftMargin;
        public int topMargin;
        public int rightMargin;
        public int bottomMargin;
    }

    public interface IParameterField
    {
        string Name { get; }
        ParameterValues CurrentValues { get; }
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    /// <summary>
    /// A report's parameters, or the values a viewer is given through ParameterFieldInfo.
    /// </summary>
    public class ParameterFields : List<ParameterField>
    {
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }

    /// <summary>
    /// Named only in the [ToolboxBitmap] attributes of the generated report classes; nothing is
    /// exported.
    /// </summary>
    public class ExportOptions
    {
    }

    /// <summary>
    /// Passed to ICachedReport.GetCustomizedCacheKey; carries nothing.
    /// </summary>
    public class RequestContext
    {
    }
}
