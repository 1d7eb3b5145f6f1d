namespace Zenvator.BalloonLogger.LoggerFileLib
{
    public class EventMarkWptFileCreator
    {
        public EventMarkWptFileCreator(Track track) { }
        public void CreateAndSave(string filename) { throw new System.NotImplementedException(); }
    }
}
