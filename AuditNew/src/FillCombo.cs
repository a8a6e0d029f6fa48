namespace AuditNew
{
    /// <summary>
    /// Fills a combo with valueField/displayField of table. The caller passes the where clause
    /// with its keyword, and only the sort columns of the order.
    /// </summary>
    public class FillCombo
    {
        Function Fun = new Function();

        public void fill_combo(SonCombo.SIPLCombo combo, string table, string displayField, string valueField, string where, string orderBy)
        {
            Fun.FillCombo1(combo, table, displayField, valueField, where, orderBy == "" ? "" : "order by " + orderBy);
        }
    }
}
