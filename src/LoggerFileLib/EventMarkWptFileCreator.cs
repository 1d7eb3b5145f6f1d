using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// Writes a track's marker drops as an OziExplorer waypoint file (version 1.1).
    /// </summary>
    public class EventMarkWptFileCreator
    {
        private Track track;

        public EventMarkWptFileCreator(Track track)
        {
            this.track = track;
        }

        // Per marker drop: number, name, latitude, longitude, date (days since 1899-12-30),
        // symbol, status, map display format, colours, description, pointer direction, Garmin
        // display format, proximity, altitude in feet, font size, font style, symbol size
        public void CreateAndSave(string filename)
        {
            CultureInfo ic = CultureInfo.InvariantCulture;
            List<string> lines = new List<string>();
            lines.Add("OziExplorer Waypoint File Version 1.1");
            lines.Add("WGS 84");
            lines.Add("Reserved 2");
            lines.Add("garmin");

            int number = 1;
            foreach (Mark mark in track.Marks)
            {
                Fix fix = mark.Fix;
                lines.Add(string.Join(",",
                    number.ToString(ic),
                    "Marker " + mark.MarkerNo.ToString("00", ic),
                    fix.Latitude.ToString("0.000000", ic),
                    fix.Longitude.ToString("0.000000", ic),
                    fix.LocalTime.ToOADate().ToString("0.0000000", ic),
                    "0,1,3,0,65535",
                    "Pilot " + mark.PID.ToString(ic),
                    "0,0,0",
                    (fix.AltitudeMeters / 0.3048).ToString("0", ic),
                    "6,0,17"));
                number++;
            }
            File.WriteAllLines(filename, lines);
        }
    }
}
