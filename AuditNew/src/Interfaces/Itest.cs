namespace AuditNew.Interfaces
{
    /// <summary>
    /// The toolbar commands of MDIMain, sent to the active data-entry form.
    /// </summary>
    public interface Itest
    {
        void AddRecord();
        void EditRecord();
        void SaveRecord();
        void DeleteRecord();
        void CancelRecord();
        void FindRecord();
        void BrowseRecord();
        void DisplayRecord();
        void PrintRecord();
        void RefreshRecord();
        void CloseForm();
    }
}
