namespace SolriFen.TablesDialogsComponents
{
    /// <summary>The names the File menu opens the save and recall dialogs by.</summary>
    public static class DialogName
    {
        public const string SaveSetupDialog = "SaveSetupDialog";
        public const string RecallSetupDialog = "RecallSetupDialog";
        public const string SaveDataDialog = "SaveDataDialog";
        public const string RecallDataDialog = "RecallDataDialog";
    }

    public enum SaveRecallType { Setup, Data }

    /// <summary>The kinds of file a data save writes.</summary>
    public enum SaveDataFilterType
    {
        TXT, S1P, S2P, S3P, S4P, M2P, M3P, M4PTwoDiff, M4POneDiff, CSV, BMP, PNG, JPEG,
        TDFTrace, TDUTrace, TDFMemoryTrace, TDUMemoryTrace
    }

    public enum FileFormat { BMP, PNG, JPG }

    public delegate void ShowProgressDelegateHandler();
}
