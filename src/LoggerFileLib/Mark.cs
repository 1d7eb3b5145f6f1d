/*
 * Ties a marker drop's number and PID to the fix where it happened; the fix comes from the FixItem
 * base, and the time and satellite text are read straight from it.
 */
namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// A marker drop and where it happened.
    /// </summary>
    public class Mark : FixItem
    {
        public Mark(int markerNo, int pid, Fix fix) : base(fix)
        {
            MarkerNo = markerNo;
            PID = pid;
        }

        public int MarkerNo { get; private set; }

        public int PID { get; private set; }

        public System.DateTime LocalTime
        {
            get { return Fix.LocalTime; }
        }

        public string SatellitesString
        {
            get { return Fix.Satellites.ToString(); }
        }
    }
}
