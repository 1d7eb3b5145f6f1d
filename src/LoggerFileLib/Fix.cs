using System;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// One logged position, as given by a B record or the fix fields of an E record.
    /// </summary>
    public class Fix
    {
        private Track track;

        public Fix(Track track, DateTime utcTime, double latitude, double longitude, bool valid,
            double pressureAltitude, double gpsAltitude, int satellites)
        {
            this.track = track;
            UtcTime = utcTime;
            Latitude = latitude;
            Longitude = longitude;
            Valid = valid;
            PressureAltitude = pressureAltitude;
            GpsAltitude = gpsAltitude;
            Satellites = satellites;
        }

        public DateTime UtcTime { get; private set; }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public bool Valid { get; private set; }

        // Metres at 1013.25 hPa, as logged
        public double PressureAltitude { get; private set; }

        public double GpsAltitude { get; private set; }

        public int Satellites { get; private set; }

        // km/h, set by IgcTrack.CalculateGroundSpeed
        public double GroundSpeed { get; internal set; }

        public DateTime LocalTime
        {
            get { return track.ToLocalTime(UtcTime); }
        }

        public string Coord1
        {
            get { return track.ToLines(Latitude, Longitude)[0]; }
        }

        public string Coord2
        {
            get { return track.ToLines(Latitude, Longitude)[1]; }
        }

        // In the settings' altitude source, in metres
        public double AltitudeMeters
        {
            get { return track.ToAltitudeMeters(this); }
        }

        // In the settings' altitude source and unit
        public double Altitude
        {
            get { return track.Settings.AltitudeMode.FromMeters(AltitudeMeters); }
        }
    }
}
