/*
 * Implements ICachedReport for the RegReturnJ2 report, so the Crystal caching services can ask
 * this component for new report objects. CreateReport builds each one and copies this component's
 * Site onto it. The cache settings are constants: cacheable, no shared database logon, the default
 * timeout, and a null cache key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace AuditNew.bin.Debug.Reports
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRegReturnJ2 : Component, ICachedReport
    {
        public CachedRegReturnJ2()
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
        /// Always false; the empty setter ignores assignment.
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
        /// Builds a separate RegReturnJ2 on every call, so parameter values set on one instance do
        /// not affect another.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            RegReturnJ2 rptDoc = new RegReturnJ2();
            rptDoc.Site = Site;
            return rptDoc;
			
        }
        /// <summary>
        /// Returns null regardless of the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
			
            return key;
			
        }
    }
}
