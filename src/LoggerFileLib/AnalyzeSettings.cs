using System;
using CoordinateLib.CoordSystems;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// Everything that decides how a track's values are shown.
    /// </summary>
    public class AnalyzeSettings : ICloneable
    {
        public double QNH { get; set; } = 1013.25;

        public CoordSystem CoordSystem { get; set; }

        public AltitudeMode AltitudeMode { get; set; } = AltitudeMode.GetList()[0];

        // Seconds added to UTC to give local time
        public int UTCOffset { get; set; }

        public InstrumentError InstrError { get; set; } = new InstrumentError();

        public bool DetectFlightEvents { get; set; }

        public FlightDetectConfig FlightDetectConfig { get; set; }

        public bool IgnoreSignature { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
