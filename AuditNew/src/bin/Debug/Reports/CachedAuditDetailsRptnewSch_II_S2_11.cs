/*
 * Implements ICachedReport for the AuditDetailsRptnewSch_II_S2_11 report, giving the Crystal
 * caching services a factory that creates new report objects with this component's Site. Its cache
 * settings are constants: cacheable, no shared database logon, and the library's default timeout.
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
    public class CachedAuditDetailsRptnewSch_II_S2_11 : Component, ICachedReport
    {
        public CachedAuditDetailsRptnewSch_II_S2_11()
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
        /// Always false; the empty setter means the value cannot be changed.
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
        /// Creates a new report on each call and copies the Site, so the report belongs to the same
        /// container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AuditDetailsRptnewSch_II_S2_11 rptDoc = new AuditDetailsRptnewSch_II_S2_11();
            rptDoc.Site = Site;
            return rptDoc;
			
        }
        /// <summary>
        /// Always null, so every request uses the same behaviour and no custom key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
			
            return key;
			
        }
    }
}
