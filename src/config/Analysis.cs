using Zenvator.BalloonLogger.LoggerFileLib;

namespace Zenvator.BalloonLogger.BLM.config
{
    /// <summary>
    /// The analyze settings as stored; BLMAnalyzeSettingsHelper turns them into AnalyzeSettings.
    /// </summary>
    public class Analysis
    {
        public double QNH { get; set; } = 1013.25;

        // Name of the coordinate system
        public string CoordSystem { get; set; } = "";

        public AltitudeMode.AltitudeSource AltitudeSource { get; set; }

        public AltitudeMode.AltitudeUnit AltitudeUnit { get; set; } = AltitudeMode.AltitudeUnit.Feet;

        // Seconds added to UTC
        public int UTCShift { get; set; }

        // Instrument error file name, "" for none
        public string InstrumentError { get; set; } = "";

        public bool DetectFlightEvents { get; set; }

        public FlightDetectConfig FlightDetect { get; set; } = new FlightDetectConfig();

        public bool IgnoreSignature { get; set; }
    }
}
