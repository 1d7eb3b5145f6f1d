namespace Zenvator.BalloonLogger.LoggerFileLib.GPX
{
    public class GpxFile
    {
        public GpxFile(Zenvator.BalloonLogger.LoggerFileLib.Track track) { }
        public void Save(string filename) { throw new System.NotImplementedException(); }
    }
}
