/*
 * Builds two in-memory DataTables, one row per marker drop and one per goal declaration, and
 * writes both as worksheets in a single call. Construct it with the settings, call AddTrack for
 * each track, then call Save. Rows accumulate across tracks in the order they are added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiniExcelLibs;

namespace Zenvator.BalloonLogger.LoggerFileLib.Excel
{
    /// <summary>
    /// Collects the marker drops and goal declarations of many tracks into one workbook with the
    /// sheets "Marks" and "Declarations".
    /// </summary>
    public class ExcelListFile
    {
        private DataTable marks;
        private DataTable declarations;

        // The column headers name the settings' coordinate system and altitude unit
        public ExcelListFile(AnalyzeSettings settings)
        {
            // Headers come from these settings, while AddTrack formats each row through the
            // track's own settings. The tracks should therefore share this coordinate system and
            // altitude mode for the headers to match the values.
            string line1 = settings.CoordSystem.Line1Header;
            string line2 = settings.CoordSystem.Line2Header;
            string unit = " [" + settings.AltitudeMode.UnitText + "]";

            // Column names must be unique within a table, so a coordinate header equal to another
            // column name would make Columns.Add throw.
            marks = new DataTable();
            marks.Columns.Add("Pilot", typeof(int));
            marks.Columns.Add("Logger", typeof(string));
            marks.Columns.Add("Marker", typeof(int));
            marks.Columns.Add("Local Time", typeof(DateTime));
            marks.Columns.Add(line1, typeof(string));
            marks.Columns.Add(line2, typeof(string));
            marks.Columns.Add("Altitude" + unit, typeof(double));

            declarations = new DataTable();
            declarations.Columns.Add("Pilot", typeof(int));
            declarations.Columns.Add("Logger", typeof(string));
            declarations.Columns.Add("Goal", typeof(int));
            declarations.Columns.Add("Local Time", typeof(DateTime));
            declarations.Columns.Add("Declared Goal", typeof(string));
            declarations.Columns.Add("Declared Altitude", typeof(string));
            declarations.Columns.Add("Decl. Pos. " + line1, typeof(string));
            declarations.Columns.Add("Decl. Pos. " + line2, typeof(string));
            declarations.Columns.Add("Decl. Pos. Altitude" + unit, typeof(double));
        }

        public void AddTrack(Track track)
        {
            foreach (Mark mark in track.Marks)
            {
                Fix fix = mark.Fix;
                string[] coords = track.ToLines(fix.Latitude, fix.Longitude);
                // Values are passed in column order; the altitude is rounded to whole metres or
                // feet, as the mode says.
                marks.Rows.Add(mark.PID, track.LoggerID, mark.MarkerNo, mark.LocalTime, coords[0], coords[1],
                    Math.Round(fix.Altitude));
            }
            foreach (Declaration declaration in track.Declarations)
            {
                Fix fix = declaration.Position;
                // A declaration without a position, as when the track was read without the
                // extended option, gets empty coordinates and a DBNull altitude, so that cell
                // stays blank.
                string[] coords = fix == null ? new string[] { "", "" } : track.ToLines(fix.Latitude, fix.Longitude);
                declarations.Rows.Add(declaration.PID, track.LoggerID, declaration.GoalNo, declaration.LocalTime,
                    declaration.DeclaredGoal, declaration.DeclaredAltitude, coords[0], coords[1],
                    fix == null ? (object)DBNull.Value : Math.Round(fix.Altitude));
            }
        }

        public void Save(string filename)
        {
            Dictionary<string, object> sheets = new Dictionary<string, object>();
            sheets.Add("Marks", marks);
            sheets.Add("Declarations", declarations);
            // Each dictionary entry becomes a sheet named by its key; an existing file is
            // replaced.
            MiniExcel.SaveAs(filename, sheets, overwriteFile: true);
        }
    }
}
