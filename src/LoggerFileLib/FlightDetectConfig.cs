using System;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// Thresholds of the takeoff and landing detection.
    /// </summary>
    public class FlightDetectConfig : ICloneable
    {
        // Ground speed in km/h from which the balloon counts as flying
        public double MinSpeed { get; set; } = 3;

        // Seconds the speed must stay above (or below) MinSpeed
        public int MinDuration { get; set; } = 60;

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
