/*
 * Wraps the AnnexureCTDS_Old.rpt Crystal Reports layout in a typed report class and adds a
 * cacheable factory component for it. The report class tells the engine which embedded resource
 * holds the layout and gives positional access to five of its sections. The factory class creates
 * new report instances through CreateReport, copying its Site onto them, and its cache settings
 * are fixed values.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing;

namespace AuditNew.bin.Debug.Reports
{
    /// <summary>
    /// The layout is located through the resource names below, and the overridden settings ignore
    /// any assignment.
    /// </summary>
    public class AnnexureCTDS_Old : ReportClass
    {
        public AnnexureCTDS_Old()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "AnnexureCTDS_Old.rpt";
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
        /// The namespace-qualified name must match the embedded .rpt exactly; renaming the file or
        /// moving the namespace without updating this string prevents the layout from loading.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "AuditNew.bin.Debug.Reports.AnnexureCTDS_Old.rpt";
            }
            set
            {
            }
        }
        /// <summary>
        /// Each Section property indexes ReportDefinition.Sections from zero, so Section3 returns
        /// Sections[2]; a layout with fewer than five sections fails on the higher numbers. The
        /// attributes keep these members out of the property grid and out of serialized designer
        /// code.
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    }
    /// <summary>
    /// The icon comes from the "report.bmp" resource in the assembly that defines ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedAnnexureCTDS_Old : Component, ICachedReport
    {
        public CachedAnnexureCTDS_Old()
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
        /// Always false, so database logon information is not shared; the setter has no effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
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
        /// Builds a separate report on every call and passes on this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AnnexureCTDS_Old rptDoc = new AnnexureCTDS_Old();
            rptDoc.Site = Site;
            return rptDoc;
        }
        
        /// <summary>
        /// Always null, regardless of the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
