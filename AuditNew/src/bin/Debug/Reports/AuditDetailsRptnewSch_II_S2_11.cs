/*
 * Defines a typed Crystal Reports class for the layout stored as the embedded resource
 * AuditDetailsRptnewSch-II_S2_11.rpt. The class fixes the resource names and exposes six sections
 * by their zero-based position in the layout, one of which is a report header placed between
 * Section1 and Section2.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace AuditNew.bin.Debug.Reports
{
    /// <summary>
    /// Summary description for AuditDetailsRptnewSch_II_S2_11.
    /// </summary>
    public class AuditDetailsRptnewSch_II_S2_11 : ReportClass
    {
        public AuditDetailsRptnewSch_II_S2_11()
        {
        }
		
        /// <summary>
        /// The resource name uses a hyphen where the class name uses an underscore ("Sch-II"
        /// against "Sch_II"). Keep this string in step with the actual .rpt file name, not with the
        /// class name.
        /// </summary>
        public override string ResourceName
        {
            get { return "AuditDetailsRptnewSch-II_S2_11.rpt"; }
            set {}
        }
        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }
        public override string FullResourceName
        {
            get { return "AuditNew.bin.Debug.Reports.AuditDetailsRptnewSch-II_S2_11.rpt"; }
            set {}
        }
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Index 1 belongs to this header, which pushes the numbered sections up by one: Section2
        /// reads Sections[2], and Section5 reads Sections[5]. The layout therefore needs at least
        /// six sections.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
    }
}
