/*
 * Holds per-logger altitude corrections parsed from a text file of key=value lines, and answers
 * lookups by logger ID with 0 for IDs it lacks. Load builds a complete new table and swaps it in
 * only after every line has parsed, so the filename and the table change together. Clear empties
 * both, and Clone gives a copy with its own table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    /// <summary>
    /// Altitude errors of the loggers' pressure sensors, read from a file with one
    /// "serial=metres" line per logger.
    /// </summary>
    public class InstrumentError : ICloneable
    {
        private string filename;
        /// <summary>
        /// Keyed by the trimmed text before '=', compared case-sensitively by the default string
        /// comparer.
        /// </summary>
        private Dictionary<string, double> errors;

        public InstrumentError()
        {
            Clear();
        }

        public InstrumentError(string filename)
        {
            Load(filename);
        }

        // A failed load leaves the previous values in place
        public void Load(string filename)
        {
            Dictionary<string, double> read = new Dictionary<string, double>();
            string[] lines = File.ReadAllLines(filename);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line == "")
                {
                    continue;
                }
                // A line with a second '=' splits into three parts and is rejected, e.g. "12=3=4".
                string[] parts = line.Split('=');
                double error;
                // Invariant culture needs a point as the decimal mark: "1234 = -12.5" stores -12.5
                // under "1234", while "-12,5" throws.
                if (parts.Length != 2 || parts[0].Trim() == ""
                    || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out error))
                {
                    throw new FormatException("Invalid line " + (i + 1) + ": " + lines[i]);
                }
                // A repeated serial keeps the value from its last line.
                read[parts[0].Trim()] = error;
            }
            this.errors = read;
            this.filename = filename;
        }

        public void Clear()
        {
            filename = "";
            errors = new Dictionary<string, double>();
        }

        public string Filename
        {
            get { return filename; }
        }

        public string ShortFilename
        {
            get { return Path.GetFileName(filename); }
        }

        // The error of one logger in metres, 0 when the file lists none
        public double GetError(string loggerID)
        {
            double error;
            return errors.TryGetValue(loggerID, out error) ? error : 0;
        }

        public object Clone()
        {
            InstrumentError copy = (InstrumentError)MemberwiseClone();
            copy.errors = new Dictionary<string, double>(errors);
            return copy;
        }
    }
}
