/*
 * Defines a typed Crystal Reports class for the embedded RegReturnJ2.rpt layout. It fixes the
 * resource names and reads five sections and three parameter fields from the report's own
 * collections by zero-based position. These properties stay correct only while the section and
 * parameter order in the .rpt matches the indexes used here.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace AuditNew.bin.Debug.Reports
{
    /// <summary>
    /// Summary description for RegReturnJ2.
    /// </summary>
    public class RegReturnJ2 : ReportClass
    {
        public RegReturnJ2()
        {
        }
		
        public override string ResourceName
        {
            get { return "RegReturnJ2.rpt"; }
            set {}
        }
        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }
        /// <summary>
        /// Must equal the embedded resource's manifest name, namespace followed by file name; if it
        /// is changed without renaming the resource, the layout will not load.
        /// </summary>
        public override string FullResourceName
        {
            get { return "AuditNew.bin.Debug.Reports.RegReturnJ2.rpt"; }
            set {}
        }
        
        /// <summary>
        /// Sections are read by position: Section1 is Sections[0] and Section5 is Sections[4], so
        /// the layout needs at least five sections.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
       
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
       
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
       
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        
        /// <summary>
        /// The three parameter accessors read ParameterFields[0], [1] and [2] in the order
        /// applicable1, tin1, fy. RegReturnAnn has members with the same names at indexes 3 to 5 of
        /// its own parameter collection, so the index belongs to each report.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_applicable1
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_tin1
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        
        /// <summary>
        /// Parameter_fy is the third and last parameter read here; if a parameter is inserted
        /// before it in the .rpt, this property returns the wrong field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_fy
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
    }
}
