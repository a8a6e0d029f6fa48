namespace AuditNew
{
    public partial class frmSch4New
    {
        /// <summary>
        /// The check-state values the detail buttons' flags are compared with (ClassLibrary2's
        /// Constants, which is not part of the source): a flag of 1 means the button's grid is open.
        /// </summary>
        enum Constants { UNCHECKED, Checked }
    }
}
