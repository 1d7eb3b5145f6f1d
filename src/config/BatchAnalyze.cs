namespace Zenvator.BalloonLogger.BLM.config
{
    /// <summary>
    /// The batch window's export choices and destination folder.
    /// </summary>
    public class BatchAnalyze
    {
        public bool ExportWpt { get; set; } = true;

        public bool ExportPlt { get; set; } = true;

        public bool ExportExcel { get; set; } = true;

        public bool ExportGpx { get; set; } = true;

        public bool ExportBFAText { get; set; } = true;

        public string DestFolder { get; set; } = "";
    }
}
