namespace AuditNew
{
    /// <summary>
    /// Licence state read by Add, Save and Delete. Loaded once at start from the licence record,
    /// through the same check the selection dialogs make (Function.CheckActive).
    /// </summary>
    public class AutoProp
    {
        public static string Status;
        public static string messageforblock;

        public static void Load()
        {
            if (new Function().CheckActive())
            {
                Status = "Block";
                messageforblock = "Your License is block So you Can not Save the Record";
            }
            else
                Status = "Active";
        }
    }
}

namespace AutoProp
{
}
