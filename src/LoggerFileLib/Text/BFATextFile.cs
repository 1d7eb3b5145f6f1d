/*
 * Builds the whole file in memory as two header lines followed by sections headed Marks,
 * Declarations and Track, then writes it in one call that replaces any existing file. Marks and
 * track points share one column layout from position.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Zenvator.BalloonLogger.LoggerFileLib.Text
{
    /// <summary>
    /// Writes a track as tab-separated text for BFA scoring, in the settings' coordinate system
    /// and altitude mode.
    /// </summary>
    public class BFATextFile
    {
        private Track track;

        public BFATextFile(Track track)
        {
            this.track = track;
        }

        public void Save(string filename)
        {
            CultureInfo ic = CultureInfo.InvariantCulture;
            List<string> lines = new List<string>();
            lines.Add("Pilot\t" + track.PilotID.ToString(ic));
            lines.Add("Logger\t" + track.LoggerID);

            lines.Add("Marks");
            // Every mark is written, whether or not its fix is valid.
            foreach (Mark mark in track.Marks)
            {
                lines.Add(mark.MarkerNo.ToString(ic) + "\t" + position(mark.Fix));
            }

            lines.Add("Declarations");
            foreach (Declaration declaration in track.Declarations)
            {
                // The declared goal and altitude are written as they are stored, not converted
                // through the settings.
                lines.Add(string.Join("\t", declaration.GoalNo.ToString(ic), declaration.LocalTime.ToString("HH:mm:ss", ic),
                    declaration.DeclaredGoal, declaration.DeclaredAltitude));
            }

            lines.Add("Track");
            foreach (Fix fix in track.Fixes)
            {
                // Invalid fixes are left out of the Track section only.
                if (fix.Valid)
                {
                    lines.Add(position(fix));
                }
            }
            File.WriteAllLines(filename, lines);
        }

        // Local time, the two position lines and the altitude
        private string position(Fix fix)
        {
            string[] coords = track.ToLines(fix.Latitude, fix.Longitude);
            // Altitude is rounded to whole units, e.g. 512.7 becomes "513"; empty coordinate
            // strings still keep their tab-separated columns.
            return string.Join("\t", fix.LocalTime.ToString("HH:mm:ss", CultureInfo.InvariantCulture), coords[0], coords[1],
                fix.Altitude.ToString("0", CultureInfo.InvariantCulture));
        }
    }
}
