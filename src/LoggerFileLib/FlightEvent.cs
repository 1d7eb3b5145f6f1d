namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// A takeoff ("TO") or landing ("LD") found by the flight detection.
    /// </summary>
    public class FlightEvent : FixItem
    {
        public FlightEvent(string eventCode, Fix fix, string remark) : base(fix)
        {
            EventCodeString = eventCode;
            Remark = remark;
        }

        public string EventCodeString { get; private set; }

        public string Remark { get; private set; }

        public System.DateTime DateTime
        {
            get { return Fix.LocalTime; }
        }
    }
}
