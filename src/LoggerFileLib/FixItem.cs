namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// Something that happened at a fix, shown with the fix's position and altitude.
    /// </summary>
    public abstract class FixItem
    {
        protected FixItem(Fix fix)
        {
            Fix = fix;
        }

        public Fix Fix { get; private set; }

        public string Coord1
        {
            get { return Fix.Coord1; }
        }

        public string Coord2
        {
            get { return Fix.Coord2; }
        }

        public double Altitude
        {
            get { return Fix.Altitude; }
        }
    }
}
