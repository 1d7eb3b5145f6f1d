namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// A takeoff ("TO") or landing ("LD") found by the flight detection.
    /// </summary>
    public class FlightEvent
    {
        public FlightEvent(string eventCode, Fix fix, string remark)
        {
            EventCodeString = eventCode;
            Fix = fix;
            Remark = remark;
        }

        public string EventCodeString { get; private set; }

        public Fix Fix { get; private set; }

        public string Remark { get; private set; }

        public System.DateTime DateTime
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
    }
}
