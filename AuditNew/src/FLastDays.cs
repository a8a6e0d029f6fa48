namespace AuditNew
{
    /// <summary>
    /// Held by the annexure forms (field LDays of frmAnnexure and frmAnnexureNew13); none of its
    /// members is used anywhere.
    /// </summary>
    public class FLastDays
    {
    }
}
