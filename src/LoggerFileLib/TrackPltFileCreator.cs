namespace Zenvator.BalloonLogger.LoggerFileLib
{
    public class TrackPltFileCreator
    {
        public TrackPltFileCreator(Track track) { }
        public void CreateAndSave(string filename) { throw new System.NotImplementedException(); }
    }
}
