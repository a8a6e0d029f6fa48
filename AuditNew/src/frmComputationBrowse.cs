using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// Browse of the regular-return annexures (RegReturnAnn) for frmRegReturnAnn. The chosen row's
    /// ID is handed back through ID, and through frmBrowse.str_id too, since the annexure report
    /// takes its header by ID and its sub-reports by str_id (frmShowAnnexure).
    /// </summary>
    public class frmComputationBrowse : frmBrowse
    {
        public static string ID;

        public frmComputationBrowse(Form frmConstr) : base(frmConstr)
        {
            Text = "Browse Return Annexures";
            string sql = "SELECT RegReturnAnn.ID, Customer.Name, YearMaster.YearFromTo, RegReturnAnn.SheetNo,";
            sql += " convert(varchar(11),RegReturnAnn.fromdate,103) as FromDate, convert(varchar(11),RegReturnAnn.todate,103) as ToDate";
            sql += " FROM RegReturnAnn INNER JOIN YearMaster ON RegReturnAnn.yearid = YearMaster.YearID";
            sql += " INNER JOIN Customer ON RegReturnAnn.customercode = Customer.CustomerCode AND RegReturnAnn.yearid = Customer.YearID";
            sql += " order by Customer.Name, RegReturnAnn.fromdate";
            FillDataGrid(sql);
        }

        protected override void ReturnRecord(string id)
        {
            ID = id;
            base.ReturnRecord(id);
            ((MDIMain)MdiParent).ToolBarBrowse();
        }
    }
}
