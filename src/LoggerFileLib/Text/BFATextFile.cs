namespace Zenvator.BalloonLogger.LoggerFileLib.Text
{
    public class BFATextFile
    {
        public BFATextFile(Zenvator.BalloonLogger.LoggerFileLib.Track track) { }
        public void Save(string filename) { throw new System.NotImplementedException(); }
    }
}
