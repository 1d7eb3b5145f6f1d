namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// A marker drop and where it happened.
    /// </summary>
    public class Mark
    {
        public Mark(int markerNo, int pid, Fix fix)
        {
            MarkerNo = markerNo;
            PID = pid;
            Fix = fix;
        }

        public int MarkerNo { get; private set; }

        public int PID { get; private set; }

        public Fix Fix { get; private set; }

        public System.DateTime LocalTime
        {
            get { return Fix.LocalTime; }
        }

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

        public string SatellitesString
        {
            get { return Fix.Satellites.ToString(); }
        }
    }
}
