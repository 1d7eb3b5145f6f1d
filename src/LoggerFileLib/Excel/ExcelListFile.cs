namespace Zenvator.BalloonLogger.LoggerFileLib.Excel
{
    public class ExcelListFile
    {
        public ExcelListFile(AnalyzeSettings settings) { }
        public void AddTrack(Track track) { throw new System.NotImplementedException(); }
        public void Save(string filename) { throw new System.NotImplementedException(); }
    }
}
