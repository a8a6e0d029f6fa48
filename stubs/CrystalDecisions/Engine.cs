// Stand-in for the Crystal Reports renderer (CrystalDecisions.CrystalReports.Engine): a report
// document keeps what the program loads, binds and sets on it: the layout's file name from Load
// (no layout file is read; the .rpt files do not exist), the tables bound through SetDataSource,
// the sub-reports opened and their tables, the parameter values, the sections and report objects
// the code names (with their suppress flags, positions and alignment), the database log-on and
// print options. CrystalReportViewer shows what a document holds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private Database database;
        private ReportDefinition reportDefinition;
        private ParameterFields parameterFields;
        private Subreports subreports;
        private PrintOptions printOptions;
        private string name;

        public ReportDocument()
        {
            Clear();
        }

        /// <summary>
        /// The layout path given to Load, as the program wrote it.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// A sub-report's name, or the loaded layout's file name without folder and extension.
        /// </summary>
        public virtual string Name
        {
            get
            {
                if (name != null || FileName == null)
                {
                    return name;
                }
                string file = FileName.Substring(FileName.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                int dot = file.LastIndexOf('.');
                return dot > 0 ? file.Substring(0, dot) : file;
            }
        }

        public Database Database
        {
            get { return database; }
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public DataDefinition DataDefinition
        {
            get { return new DataDefinition(parameterFields); }
        }

        /// <summary>
        /// With no layout to declare them, the report's parameters are the ones given a value so
        /// far, in the order they were first set.
        /// </summary>
        public ParameterFields ParameterFields
        {
            get { return parameterFields; }
        }

        public Subreports Subreports
        {
            get { return subreports; }
        }

        public PrintOptions PrintOptions
        {
            get { return printOptions; }
        }

        /// <summary>
        /// Takes the layout's name; everything bound or set on the previous layout is dropped.
        /// </summary>
        public void Load(string filename)
        {
            Clear();
            FileName = filename;
        }

        /// <summary>
        /// Binds the report's (first) table; a report with no table yet gets one named after the
        /// DataTable.
        /// </summary>
        public void SetDataSource(DataTable dataTable)
        {
            Table table = database.Tables.Count > 0 ? database.Tables[0]
                : database.Tables[dataTable != null ? dataTable.TableName : "Table"];
            table.SetDataSource(dataTable);
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField field = parameterFields.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (field == null)
            {
                field = new ParameterField { Name = name };
                parameterFields.Add(field);
            }
            field.CurrentValues.Clear();
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = val });
        }

        public ReportDocument OpenSubreport(string subreportName)
        {
            return subreports[subreportName];
        }

        internal static ReportDocument NewSubreport(string subreportName)
        {
            ReportDocument sub = new ReportDocument();
            sub.name = subreportName;
            return sub;
        }

        private void Clear()
        {
            database = new Database();
            reportDefinition = new ReportDefinition();
            parameterFields = new ParameterFields();
            subreports = new Subreports(this);
            printOptions = new PrintOptions();
        }
    }

    /// <summary>
    /// Base of the typed report classes the designer generates; their layout is named by
    /// ResourceName.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        public override string Name
        {
            get
            {
                if (FileName != null || ResourceName == null)
                {
                    return base.Name;
                }
                return ResourceName.EndsWith(".rpt", StringComparison.OrdinalIgnoreCase)
                    ? ResourceName.Substring(0, ResourceName.Length - 4) : ResourceName;
            }
        }
    }

    public class Subreports : IEnumerable<ReportDocument>
    {
        private readonly List<ReportDocument> items = new List<ReportDocument>();
        private readonly ReportDocument report;

        internal Subreports(ReportDocument report)
        {
            this.report = report;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ReportDocument this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// A sub-report the code names is opened on first use; it also becomes a SubreportObject
        /// of the report.
        /// </summary>
        public ReportDocument this[string name]
        {
            get
            {
                ReportDocument sub = items.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                if (sub == null)
                {
                    sub = ReportDocument.NewSubreport(name);
                    items.Add(sub);
                    report.ReportDefinition.ReportObjects.Add(new SubreportObject(name, report));
                }
                return sub;
            }
        }

        public IEnumerator<ReportDocument> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class Tables : IEnumerable<Table>
    {
        private readonly List<Table> items = new List<Table>();

        public int Count
        {
            get { return items.Count; }
        }

        public Table this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// A table the code names is added to the report on first use.
        /// </summary>
        public Table this[string name]
        {
            get
            {
                Table table = items.Find(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
                if (table == null)
                {
                    table = new Table(name);
                    items.Add(table);
                }
                return table;
            }
        }

        public IEnumerator<Table> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Table
    {
        internal Table(string name)
        {
            Name = name;
            Location = name;
        }

        public string Name { get; private set; }
        public string Location { get; set; }
        public TableLogOnInfo LogOnInfo { get; private set; } = new TableLogOnInfo();

        /// <summary>
        /// The rows bound to the table (null until SetDataSource).
        /// </summary>
        internal DataTable Data { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            Data = dataTable;
        }

        /// <summary>
        /// The log-on is kept; the rows come from the bound DataTable, not from a server.
        /// </summary>
        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo)
        {
            LogOnInfo = logOnInfo;
        }

        /// <summary>
        /// True when rows are bound: the table's data source is the bound DataTable.
        /// </summary>
        public bool TestConnectivity()
        {
            return Data != null;
        }
    }

    public class DataDefinition
    {
        internal DataDefinition(ParameterFields parameterFields)
        {
            ParameterFields = parameterFields;
        }

        public ParameterFields ParameterFields { get; private set; }
    }

    public class PrintOptions
    {
        private PageMargins pageMargins;

        public PaperOrientation PaperOrientation { get; set; }
        public PaperSize PaperSize { get; set; }

        public PageMargins PageMargins
        {
            get { return pageMargins; }
        }

        public void ApplyPageMargins(PageMargins margins)
        {
            pageMargins = margins;
        }
    }

    /// <summary>
    /// The sections and report objects of a layout, as far as the code names them: a name not
    /// seen before is added on first use, keeping what the code sets on it.
    /// </summary>
    public class ReportDefinition
    {
        internal ReportDefinition()
        {
            ReportObjects = new ReportObjects(null);
            Sections = new Sections(ReportObjects);
        }

        public Sections Sections { get; private set; }

        /// <summary>
        /// Every object of the report, whether named through a section or here.
        /// </summary>
        public ReportObjects ReportObjects { get; private set; }
    }

    public class Sections : IEnumerable<Section>
    {
        private readonly List<Section> items = new List<Section>();
        private readonly ReportObjects allObjects;

        internal Sections(ReportObjects allObjects)
        {
            this.allObjects = allObjects;
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// The generated report classes read sections by position; missing ones are added with the
        /// designer's default names Section1, Section2, ...
        /// </summary>
        public Section this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new Section("Section" + (items.Count + 1), allObjects));
                }
                return items[index];
            }
        }

        public Section this[string name]
        {
            get
            {
                Section section = items.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
                if (section == null)
                {
                    section = new Section(name, allObjects);
                    items.Add(section);
                }
                return section;
            }
        }

        public IEnumerator<Section> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Section
    {
        internal Section(string name, ReportObjects allObjects)
        {
            Name = name;
            ReportObjects = new ReportObjects(allObjects);
        }

        public string Name { get; private set; }
        public SectionFormat SectionFormat { get; } = new SectionFormat();
        public ReportObjects ReportObjects { get; private set; }
    }

    public class SectionFormat
    {
        /// <summary>
        /// Null until the code sets it (the layout's own setting is unknown).
        /// </summary>
        internal bool? Suppress { get; private set; }

        public bool EnableSuppress
        {
            get { return Suppress ?? false; }
            set { Suppress = value; }
        }
    }

    public class ReportObjects : IEnumerable<ReportObject>
    {
        private readonly List<ReportObject> items = new List<ReportObject>();
        private readonly ReportObjects allObjects;

        /// <summary>
        /// A section's objects also join allObjects, the report's list of every object.
        /// </summary>
        internal ReportObjects(ReportObjects allObjects)
        {
            this.allObjects = allObjects;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ReportObject this[int index]
        {
            get { return items[index]; }
        }

        public ReportObject this[string name]
        {
            get
            {
                ReportObject obj = items.Find(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase));
                if (obj == null)
                {
                    obj = allObjects != null ? allObjects[name] : new ReportObject(name);
                    items.Add(obj);
                }
                return obj;
            }
        }

        internal void Add(ReportObject obj)
        {
            items.Add(obj);
        }

        public IEnumerator<ReportObject> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ReportObject
    {
        internal ReportObject(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// An object known only by its name is a FieldObject.
        /// </summary>
        public virtual ReportObjectKind Kind
        {
            get { return ReportObjectKind.FieldObject; }
        }

        public ObjectFormat ObjectFormat { get; } = new ObjectFormat();

        /// <summary>Position and width in twips.</summary>
        public int Left { get; set; }
        public int Width { get; set; }
    }

    public class ObjectFormat
    {
        internal bool? Suppress { get; private set; }

        public bool EnableSuppress
        {
            get { return Suppress ?? false; }
            set { Suppress = value; }
        }

        public Alignment HorizontalAlignment { get; set; }
    }

    public class SubreportObject : ReportObject
    {
        private readonly ReportDocument report;

        internal SubreportObject(string subreportName, ReportDocument report) : base(subreportName)
        {
            this.report = report;
            SubreportName = subreportName;
        }

        public override ReportObjectKind Kind
        {
            get { return ReportObjectKind.SubreportObject; }
        }

        public string SubreportName { get; private set; }

        public ReportDocument OpenSubreport(string subreportName)
        {
            return report.OpenSubreport(subreportName);
        }
    }
}
