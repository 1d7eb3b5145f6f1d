using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// Writes a track's valid fixes as an OziExplorer track file (version 2.1).
    /// </summary>
    public class TrackPltFileCreator
    {
        private Track track;

        public TrackPltFileCreator(Track track)
        {
            this.track = track;
        }

        // Per fix: latitude, longitude, 1 where a new track segment starts, altitude in feet,
        // date (days since 1899-12-30), date and time as text
        public void CreateAndSave(string filename)
        {
            CultureInfo ic = CultureInfo.InvariantCulture;
            List<Fix> fixes = track.Fixes.FindAll(f => f.Valid);
            List<string> lines = new List<string>();
            lines.Add("OziExplorer Track Point File Version 2.1");
            lines.Add("WGS 84");
            lines.Add("Altitude is in Feet");
            lines.Add("Reserved 3");
            lines.Add("0,2,255," + Path.GetFileNameWithoutExtension(track.Filename) + ",0,0,2,8421376");
            lines.Add(fixes.Count.ToString(ic));

            for (int i = 0; i < fixes.Count; i++)
            {
                Fix fix = fixes[i];
                lines.Add(string.Join(",",
                    fix.Latitude.ToString("0.000000", ic),
                    fix.Longitude.ToString("0.000000", ic),
                    i == 0 ? "1" : "0",
                    (fix.AltitudeMeters / 0.3048).ToString("0", ic),
                    fix.LocalTime.ToOADate().ToString("0.0000000", ic),
                    fix.LocalTime.ToString("dd-MMM-yy", ic),
                    fix.LocalTime.ToString("HH:mm:ss", ic)));
            }
            File.WriteAllLines(filename, lines);
        }
    }
}
