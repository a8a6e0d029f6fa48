/*
 * Wraps the AnnexureBRAOnew.rpt Crystal Reports layout in a typed report class and pairs it with a
 * component that the Crystal caching services can use to produce copies of it. The report class
 * names the embedded resource to load and exposes the layout's first five sections by position.
 * The cached class returns a new report from CreateReport, passing on its own Site, and reports
 * fixed cache settings.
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
    /// Every overridden setting returns a constant, and the layout is loaded from the embedded
    /// resource named below.
    /// </summary>
    public class AnnexureBRAOnew : ReportClass
    {
        public AnnexureBRAOnew()
        {
        }
        /// <summary>
        /// The empty setter ignores any assignment, so the name stays fixed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "AnnexureBRAOnew.rpt";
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
        /// Must equal the manifest name of the embedded .rpt, which is the namespace followed by
        /// the file name; if they differ, the layout cannot be found when the report loads.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "AuditNew.bin.Debug.Reports.AnnexureBRAOnew.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Sections are read by zero-based position, so Section1 is Sections[0] and Section5 is
        /// Sections[4]; the layout needs at least five sections for all of these to resolve. The
        /// attributes hide them from the property grid and from designer-generated code.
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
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
    /// The toolbox icon is read from the "report.bmp" resource in the assembly that defines
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedAnnexureBRAOnew : Component, ICachedReport
    {
        public CachedAnnexureBRAOnew()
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
        /// <summary>
        /// Always returns the library's default timeout; assignments are ignored.
        /// </summary>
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
        /// Each call builds a separate report and copies this component's Site onto it, so the
        /// report sits in the same container as its factory.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AnnexureBRAOnew rptDoc = new AnnexureBRAOnew();
            rptDoc.Site = Site;
            return rptDoc;
        }
        
        /// <summary>
        /// Returns null for every request, so this class supplies no custom cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
