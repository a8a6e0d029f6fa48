/*
 * Implements ICachedReport for the RegReturnAnn report. CreateReport builds a new RegReturnAnn and
 * copies this component's Site onto it. The other members report fixed cache settings: cacheable,
 * no shared database logon, the library's default timeout, and no custom cache key.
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
    public class CachedRegReturnAnn : Component, ICachedReport
    {
        public CachedRegReturnAnn()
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
        /// Always false; assignments are dropped by the empty setter.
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
        /// Each call returns a separate instance rather than a shared one, so parameter values set
        /// on one copy do not reach another.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            RegReturnAnn rptDoc = new RegReturnAnn();
            rptDoc.Site = Site;
            return rptDoc;
			
        }
        /// <summary>
        /// Returns null for every request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
			
            return key;
			
        }
    }
}
