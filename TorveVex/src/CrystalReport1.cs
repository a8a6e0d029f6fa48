using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace TorveVex
{
    /// <summary>
    /// The generated class of frmMain's one layout, CrystalReport1.rpt: headings (parameter
    /// objects col11 ... col141, values col1 ... col14) in the page header Section2, one line of
    /// fields (column11 ... column141, the query's Column1 ... Column14) in the details Section3.
    /// </summary>
    public class CrystalReport1 : ReportClass
    {
        public override string ResourceName
        {
            get { return "CrystalReport1.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return this.ReportDefinition.Sections[2]; }
        }
    }
}
