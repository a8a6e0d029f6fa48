/*
 * Wraps the AuditDetailsRptnewSch-I_C_9_A.rpt layout in a typed Crystal Reports class and adds a
 * component that the caching services can use to obtain fresh copies. The report class fixes the
 * embedded resource names and exposes five sections by position. The cached class hands out a new
 * report from CreateReport, passing on its own Site, and its cache settings are fixed values that
 * ignore assignment.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing;

namespace AuditNew.bin.Debug.Reports
{
    public class AuditDetailsRptnewSch_I_C_9_A : ReportClass
    {
        public AuditDetailsRptnewSch_I_C_9_A()
        {
        }
        /// <summary>
        /// The .rpt file name has a hyphen ("Sch-I") where the class name has an underscore, so
        /// these strings must follow the file name, not the type name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "AuditDetailsRptnewSch-I_C_9_A.rpt";
            }
            set
            {
            }
        }
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// The embedded .rpt must have exactly this manifest name, namespace plus file name, or the
        /// layout cannot be found when the report loads.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "AuditNew.bin.Debug.Reports.AuditDetailsRptnewSch-I_C_9_A.rpt";
            }
            set
            {
            }
        }
        /// <summary>
        /// Sections are read by zero-based position: Section1 maps to Sections[0] and Section5 to
        /// Sections[4]. If the sections in the layout are reordered, these properties return
        /// different sections without any error.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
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
    }
    /// <summary>
    /// The toolbox icon is the "report.bmp" resource in the assembly that contains ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedAuditDetailsRptnewSch_I_C_9_A : Component, ICachedReport
    {
        public CachedAuditDetailsRptnewSch_I_C_9_A()
        {
        }
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Reports false, so logon information is not shared between cached copies; the empty
        /// setter discards any value.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each call returns a separate report with this component's Site, so a caller never
        /// receives a shared instance from this method.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AuditDetailsRptnewSch_I_C_9_A rptDoc = new AuditDetailsRptnewSch_I_C_9_A();
            rptDoc.Site = Site;
            return rptDoc;
        }
        
        /// <summary>
        /// Returns null for every request, so no per-request cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
