// Stand-in for the Crystal Reports renderer (CrystalDecisions.Windows.Forms.CrystalReportViewer):
// with no layout to draw, the viewer shows its report as a reader would check it, as plain text:
// the report's name, its parameter values, the sections and objects the code hid or showed, and
// the rows bound to each table of the report and of its sub-reports. Its toolbar holds the
// viewer's usual twelve items, so the program can insert its own buttons at index 12.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        // Tables with more columns than this are shown one "column = value" line per field.
        private const int MaxGridColumns = 8;

        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly TextBox reportView = new TextBox();
        private object reportSource;
        private ParameterFields parameterFieldInfo;

        public CrystalReportViewer()
        {
            reportView.Name = "reportView";
            reportView.Multiline = true;
            reportView.ReadOnly = true;
            reportView.WordWrap = false;
            reportView.ScrollBars = ScrollBars.Both;
            reportView.Dock = DockStyle.Fill;
            reportView.Font = new Font(FontFamily.GenericMonospace, 9F);

            toolStrip.Name = "toolStrip";
            toolStrip.Dock = DockStyle.Top;
            // Export, Print and the page-navigation buttons below are disabled and have no handler
            // in this stub, whereas the real viewer exports, prints and pages through the report.
            toolStrip.Items.Add(NewItem("Export", false));
            toolStrip.Items.Add(NewItem("Print", false));
            ToolStripItem refresh = NewItem("Refresh", true);
            refresh.Click += (s, e) => RefreshReport();
            toolStrip.Items.Add(refresh);
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add(NewItem("Toggle Group Tree", false));
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add(NewItem("First Page", false));
            toolStrip.Items.Add(NewItem("Previous Page", false));
            toolStrip.Items.Add(NewItem("Next Page", false));
            toolStrip.Items.Add(NewItem("Last Page", false));
            toolStrip.Items.Add(NewItem("Go to Page", false));
            toolStrip.Items.Add(new ToolStripSeparator());

            Controls.Add(reportView);
            Controls.Add(toolStrip);
        }

        public int ActiveViewIndex { get; set; }
        /// <summary>
        /// DisplayGroupTree and the two selection formulas are only stored here, whereas the real
        /// viewer shows or hides its group tree and filters records by those formulas.
        /// </summary>
        public bool DisplayGroupTree { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        /// <summary>
        /// The ReportDocument to show; setting it shows it.
        /// </summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowReport();
            }
        }

        /// <summary>
        /// Parameter values handed to the viewer; they are shown with the report's own, and take
        /// the place of a report value of the same name.
        /// </summary>
        public ParameterFields ParameterFieldInfo
        {
            get { return parameterFieldInfo; }
            set
            {
                parameterFieldInfo = value;
                ShowReport();
            }
        }

        /// <summary>
        /// In this stub, refreshing only rebuilds the text from the rows already bound, whereas the
        /// real viewer re-reads the report's data and can prompt for parameter values.
        /// </summary>
        public void RefreshReport()
        {
            ShowReport();
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        private static ToolStripItem NewItem(string text, bool enabled)
        {
            ToolStripButton item = new ToolStripButton(text);
            item.ToolTipText = text;
            item.Enabled = enabled;
            return item;
        }

        private void ShowReport()
        {
            // Only a ReportDocument is shown, and any other source leaves the view empty, whereas
            // the real viewer also loads a report from a file path string.
            ReportDocument report = reportSource as ReportDocument;
            reportView.Text = report == null ? "" : Describe(report).Replace("\n", Environment.NewLine);
        }

        private string Describe(ReportDocument report)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Report: ").Append(report.Name);
            if (report.FileName != null)
            {
                sb.Append("  (").Append(report.FileName).Append(")");
            }
            sb.Append("\n");

            List<ParameterField> parameters = new List<ParameterField>(report.ParameterFields);
            if (parameterFieldInfo != null)
            {
                foreach (ParameterField field in parameterFieldInfo)
                {
                    parameters.RemoveAll(p => string.Equals(p.Name, field.Name, StringComparison.OrdinalIgnoreCase));
                    parameters.Add(field);
                }
            }
            if (parameters.Count > 0)
            {
                sb.Append("\nParameters\n");
                foreach (ParameterField field in parameters)
                {
                    sb.Append("  ").Append(field.Name).Append(" = ")
                      .Append(string.Join(", ", field.CurrentValues.Select(v => Convert.ToString(v.Value))))
                      .Append("\n");
                }
            }

            List<Section> sections = report.ReportDefinition.Sections.Where(s => s.SectionFormat.Suppress.HasValue).ToList();
            List<ReportObject> objects = report.ReportDefinition.ReportObjects.Where(o => o.ObjectFormat.Suppress.HasValue).ToList();
            AppendNames(sb, "Sections hidden", sections.Where(s => s.SectionFormat.EnableSuppress).Select(s => s.Name));
            AppendNames(sb, "Sections shown", sections.Where(s => !s.SectionFormat.EnableSuppress).Select(s => s.Name));
            AppendNames(sb, "Objects hidden", objects.Where(o => o.ObjectFormat.EnableSuppress).Select(o => o.Name));
            AppendNames(sb, "Objects shown", objects.Where(o => !o.ObjectFormat.EnableSuppress).Select(o => o.Name));

            AppendTables(sb, report, "");
            foreach (ReportDocument sub in report.Subreports)
            {
                sb.Append("\nSub-report ").Append(sub.Name).Append("\n");
                AppendTables(sb, sub, "  ");
            }
            return sb.ToString();
        }

        private static void AppendNames(StringBuilder sb, string title, IEnumerable<string> names)
        {
            List<string> list = names.ToList();
            if (list.Count > 0)
            {
                sb.Append("\n").Append(title).Append(": ").Append(string.Join(", ", list)).Append("\n");
            }
        }

        private static void AppendTables(StringBuilder sb, ReportDocument report, string indent)
        {
            if (report.Database.Tables.Count == 0)
            {
                sb.Append("\n").Append(indent).Append("(no rows bound)\n");
            }
            foreach (Table table in report.Database.Tables)
            {
                DataTable data = table.Data;
                sb.Append("\n").Append(indent).Append("Table ").Append(table.Name);
                if (data == null)
                {
                    sb.Append(": no rows bound\n");
                    continue;
                }
                sb.Append(": ").Append(data.Rows.Count).Append(" row(s)\n");
                if (data.Columns.Count <= MaxGridColumns)
                {
                    AppendGrid(sb, data, indent + "  ");
                }
                else
                {
                    for (int r = 0; r < data.Rows.Count; r++)
                    {
                        sb.Append(indent).Append("  Row ").Append(r + 1).Append("\n");
                        foreach (DataColumn column in data.Columns)
                        {
                            sb.Append(indent).Append("    ").Append(column.ColumnName).Append(" = ")
                              .Append(Convert.ToString(data.Rows[r][column])).Append("\n");
                        }
                    }
                }
            }
        }

        private static void AppendGrid(StringBuilder sb, DataTable data, string indent)
        {
            int[] widths = new int[data.Columns.Count];
            for (int c = 0; c < widths.Length; c++)
            {
                widths[c] = data.Columns[c].ColumnName.Length;
                foreach (DataRow row in data.Rows)
                {
                    widths[c] = Math.Max(widths[c], Convert.ToString(row[c]).Length);
                }
            }
            sb.Append(indent).Append(string.Join(" | ", data.Columns.Cast<DataColumn>().Select(col => col.ColumnName.PadRight(widths[col.Ordinal])))).Append("\n");
            foreach (DataRow row in data.Rows)
            {
                sb.Append(indent).Append(string.Join(" | ", data.Columns.Cast<DataColumn>().Select(col => Convert.ToString(row[col]).PadRight(widths[col.Ordinal])))).Append("\n");
            }
        }
    }
}
