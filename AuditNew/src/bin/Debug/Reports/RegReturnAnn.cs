/*
 * Defines a typed Crystal Reports class for the embedded RegReturnAnn.rpt layout, exposing seven
 * sections and nine parameter fields by their zero-based position. Every accessor reads
 * ReportDefinition.Sections or DataDefinition.ParameterFields by a fixed index, so the properties
 * stay correct only while the order of sections and parameters in the .rpt matches these indexes.
 * The resource-name overrides ignore assignment.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace AuditNew.bin.Debug.Reports
{
    /// <summary>
    /// Summary description for RegReturnAnn.
    /// </summary>
    public class RegReturnAnn : ReportClass
    {
        public RegReturnAnn()
        {
        }
		
        public override string ResourceName
        {
            get { return "RegReturnAnn.rpt"; }
            set {}
        }
        public override bool NewGenerator
        {
            get { return true; }
            set {}
        }
        /// <summary>
        /// Must match the manifest name of the embedded .rpt, namespace plus file name, or the
        /// layout cannot be found when the report loads.
        /// </summary>
        public override string FullResourceName
        {
            get { return "AuditNew.bin.Debug.Reports.RegReturnAnn.rpt"; }
            set {}
        }
        /// <summary>
        /// Section1 through Section3 cover indexes 0 to 2; the layout needs at least seven sections
        /// for every section property here to resolve.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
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
        
        
        /// <summary>
        /// The two detail sections take indexes 3 and 4, so property names do not follow position
        /// after Section3: DetailSection2 reads Sections[3] and DetailSection3 reads Sections[4].
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public Section DetailSection2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public Section DetailSection3
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
       
        /// <summary>
        /// Because of the two detail sections before it, Section4 reads Sections[5] and Section5
        /// reads Sections[6].
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
       
        
        /// <summary>
        /// The parameter accessors cover ParameterFields[0] through [8], in declaration order:
        /// appSales, applicable, tin, applicable1, tin1, fy, then the three RegReturnJ1_ ones. A
        /// parameter added or removed earlier in the .rpt shifts every later index and makes these
        /// properties return the wrong field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_appSales
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
       
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_applicable
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_tin
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        
        /// <summary>
        /// Parameter_applicable1, Parameter_tin1 and Parameter_fy here sit at indexes 3, 4 and 5.
        /// The RegReturnJ2 class has members with the same names at indexes 0, 1 and 2, because
        /// each report indexes its own parameter collection.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_applicable1
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_tin1
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
       
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_fy
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
       
        
        /// <summary>
        /// The three RegReturnJ1_ parameters occupy the last positions, 6 to 8;
        /// Parameter_RegReturnJ1_fy is ParameterFields[8], the ninth entry.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_RegReturnJ1_applicable
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_RegReturnJ1_tin
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RegReturnJ1_fy
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
    }
}
