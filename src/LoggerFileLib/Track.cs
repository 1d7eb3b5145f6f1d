using System;
using System.Collections.Generic;
using CoordinateLib.CoordSystems;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// A logged track: its header values, fixes, marker drops and goal declarations. The items
    /// keep the logged values and show them through the track's current settings.
    /// </summary>
    public class Track
    {
        protected AnalyzeSettings settings;

        public Track(string filename, AnalyzeSettings settings)
        {
            Filename = filename;
            this.settings = settings;
            LoggerID = "";
            Version = "";
            Header = "";
            Logbook = "";
            Fixes = new List<Fix>();
            Marks = new List<Mark>();
            Declarations = new List<Declaration>();
        }

        public string Filename { get; private set; }

        public string LoggerID { get; protected set; }

        public int PilotID { get; protected set; }

        public string Version { get; protected set; }

        // QNH in hPa that the pilot entered in the logger, 0 if none
        public double PilotQNH { get; protected set; }

        public string Header { get; protected set; }

        public string Logbook { get; protected set; }

        public List<Fix> Fixes { get; private set; }

        public List<Mark> Marks { get; private set; }

        public List<Declaration> Declarations { get; private set; }

        public AnalyzeSettings Settings
        {
            get { return settings; }
        }

        // Error of this logger's pressure sensor in metres
        public double InstrumentError
        {
            get { return settings.InstrError.GetError(LoggerID); }
        }

        internal DateTime ToLocalTime(DateTime utcTime)
        {
            return utcTime.AddSeconds(settings.UTCOffset);
        }

        // Without a coordinate system (as in the signature check) positions show empty
        internal string[] ToLines(double latitude, double longitude)
        {
            CoordSystem system = settings.CoordSystem;
            return system == null ? new string[] { "", "" } : system.ToLines(latitude, longitude);
        }

        // Altitude in metres from the chosen source: pressure altitude is corrected from the
        // standard atmosphere to the settings' QNH and for the logger's instrument error
        internal double ToAltitudeMeters(Fix fix)
        {
            if (settings.AltitudeMode.Source == AltitudeMode.AltitudeSource.GPS)
            {
                return fix.GpsAltitude;
            }
            double pressure = 1013.25 * Math.Pow(1 - fix.PressureAltitude / 44330.8, 5.25588);
            return 44330.8 * (1 - Math.Pow(pressure / settings.QNH, 1 / 5.25588)) - InstrumentError;
        }
    }
}
