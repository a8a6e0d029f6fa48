namespace AuditNew
{
    /// <summary>
    /// The logged-in user, as written to the error log.
    /// </summary>
    public class ClsUserRights
    {
        public static string DisplayName = System.Environment.UserName;
    }
}
