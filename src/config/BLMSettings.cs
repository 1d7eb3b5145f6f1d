namespace Zenvator.BalloonLogger.BLM.config
{
    /// <summary>
    /// The user's settings, stored in BLM.xml.
    /// </summary>
    public class BLMSettings
    {
        public BatchAnalyze BatchAnalyze { get; set; } = new BatchAnalyze();

        public Analysis Analysis { get; set; } = new Analysis();
    }
}
