/*
 * Parses an IGC logger file into fixes, marker drops, goal declarations, header text and logbook
 * text, and checks the file's signature. A first pass finds the HFDTE date, then a second pass
 * dispatches each record on its first letter; B and E records share a running time so that fixes
 * can cross midnight. Ground speeds stay zero until CalculateGroundSpeed runs. That method and
 * UpdateAnalyze both rerun the takeoff and landing detection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Zenvator.BalloonLogger.SignatureLib;

namespace Zenvator.BalloonLogger.LoggerFileLib.IGC
{
    /// <summary>
    /// A track read from the logger's IGC file.
    /// </summary>
    public class IgcTrack : Track
    {
        /// <summary>
        /// Rebuilt by each detectFlightEvents call: null when detection is off, otherwise either
        /// empty or TO followed by LD.
        /// </summary>
        private List<FlightEvent> flightEvents;

        /// <summary>
        /// Reads and analyses the file; throws when it can't be read. With extended, each
        /// declaration gets the position where it was made.
        /// </summary>
        public IgcTrack(string filename, AnalyzeSettings settings, bool extended) : base(filename, settings)
        {
            string[] lines = File.ReadAllLines(filename);

            // The date must be known before any B or E record, since those carry only a time of
            // day; when HFDTE appears more than once, the last one wins.
            DateTime? date = null;
            foreach (string line in lines)
            {
                if (line.StartsWith("HFDTE"))
                {
                    date = parseDate(line.Substring(5).Trim());
                }
            }
            if (date == null)
            {
                throw new FormatException("No date (HFDTE) in " + Path.GetFileName(filename));
            }

            List<string> header = new List<string>();
            List<string> logbook = new List<string>();
            // Starts at midnight of the file date and moves forward with every B and E record.
            DateTime lastTime = date.Value;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                try
                {
                    // An empty line maps to a space and, like any letter without a case, is
                    // skipped.
                    switch (line.Length > 0 ? line[0] : ' ')
                    {
                        case 'A':
                            // Keeps the three characters after the first four; a shorter A record
                            // gives an empty ID.
                            LoggerID = line.Length >= 7 ? line.Substring(4, 3) : "";
                            break;
                        case 'H':
                            header.Add(line);
                            parseHeader(line);
                            break;
                        case 'L':
                            logbook.Add(line.Substring(1));
                            break;
                        case 'B':
                            // lastTime is advanced before the fix is built, so the next record's
                            // midnight check compares against this one.
                            lastTime = parseTime(line, date.Value, lastTime);
                            Fixes.Add(parseFix(line, 7, lastTime));
                            break;
                        case 'E':
                            lastTime = parseTime(line, date.Value, lastTime);
                            // This runs with only the fixes read so far, so an extended
                            // declaration can find only positions logged earlier in the file.
                            parseEvent(line, lastTime, extended);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any parsing failure, including a Substring past the end of a short line,
                    // comes out as a FormatException naming the one-based line.
                    throw new FormatException("Invalid record in line " + (i + 1) + ": " + line, ex);
                }
            }
            Header = string.Join(Environment.NewLine, header);
            Logbook = string.Join(Environment.NewLine, logbook);

            SignatureState = Verifier.Verify(filename);
            // At this point every GroundSpeed is still zero, so with a positive MinSpeed no
            // takeoff is found and the list stays empty until CalculateGroundSpeed is called.
            detectFlightEvents();
        }

        public Verifier.SignatureState SignatureState { get; private set; }

        // Null when flight detection is off
        public List<FlightEvent> FlightEvents
        {
            get { return flightEvents; }
        }

        private static DateTime parseDate(string ddmmyy)
        {
            // Only the first six characters are read; the invariant culture's calendar places the
            // two-digit year in a century.
            return DateTime.ParseExact(ddmmyy.Substring(0, 6), "ddMMyy", CultureInfo.InvariantCulture);
        }

        // Fix times carry only the time of day: a time far before the previous one has passed
        // midnight UTC
        private static DateTime parseTime(string line, DateTime date, DateTime lastTime)
        {
            TimeSpan time = TimeSpan.ParseExact(line.Substring(1, 6), "hhmmss", CultureInfo.InvariantCulture);
            DateTime utcTime = lastTime.Date + time;
            // Example: lastTime 23:59:58 and a record time of 00:00:02 give 00:00:02 on the same
            // date, more than 12 hours earlier, so a day is added; a step back of less than 12
            // hours stays on the same date.
            if (utcTime < lastTime - TimeSpan.FromHours(12))
            {
                utcTime = utcTime.AddDays(1);
            }
            return utcTime;
        }

        private void parseHeader(string line)
        {
            if (line.StartsWith("HFPID"))
            {
                // A non-numeric pilot ID makes int.Parse throw, and the constructor then reports
                // that line.
                PilotID = int.Parse(line.Substring(5).Trim(), CultureInfo.InvariantCulture);
            }
            else if (line.StartsWith("HFATS"))
            {
                PilotQNH = double.Parse(line.Substring(5).Trim(), CultureInfo.InvariantCulture);
            }
            else if (line.StartsWith("HFRFWFIRMWAREVERSION:"))
            {
                Version = line.Substring(21).Trim();
            }
        }

        // The fix fields of a B record, starting at its latitude: DDMMmmmN DDDMMmmmE, validity,
        // pressure and GPS altitude, accuracy, satellites
        private Fix parseFix(string line, int start, DateTime utcTime)
        {
            // start + 34 reaches through the two satellite digits at start + 32; the four
            // characters at start + 28 are never read.
            if (line.Length < start + 34)
            {
                throw new FormatException("Record too short");
            }
            // Degrees plus thousandths of a minute divided by 60000: 47 and 24123 give 47.40205.
            double latitude = int.Parse(line.Substring(start, 2)) + int.Parse(line.Substring(start + 2, 5)) / 60000.0;
            double longitude = int.Parse(line.Substring(start + 8, 3)) + int.Parse(line.Substring(start + 11, 5)) / 60000.0;
            if (line[start + 7] == 'S')
            {
                latitude = -latitude;
            }
            if (line[start + 16] == 'W')
            {
                longitude = -longitude;
            }
            // This check comes after the signs are applied, but any bad hemisphere or validity
            // letter still throws; only 'A' makes the fix valid.
            if ("NS".IndexOf(line[start + 7]) < 0 || "EW".IndexOf(line[start + 16]) < 0 || "AV".IndexOf(line[start + 17]) < 0)
            {
                throw new FormatException("Invalid position");
            }
            return new Fix(this, utcTime, latitude, longitude, line[start + 17] == 'A',
                int.Parse(line.Substring(start + 18, 5), CultureInfo.InvariantCulture),
                int.Parse(line.Substring(start + 23, 5), CultureInfo.InvariantCulture),
                int.Parse(line.Substring(start + 32, 2), CultureInfo.InvariantCulture));
        }

        // Marker drops are E...XX0nn followed by fix fields, goal declarations E...XX1nn followed
        // by "goal,altitude"; other events are skipped
        private void parseEvent(string line, DateTime utcTime, bool extended)
        {
            // The three letters after 'E' and the six-digit time; a record shorter than 12
            // characters gets no code and is skipped.
            string code = line.Length >= 12 ? line.Substring(7, 3) : "";
            if (code == "XX0")
            {
                // The marker number comes from the two digits at 10, the pilot from whatever HFPID
                // has set so far, and the fix from the fields at 12.
                Marks.Add(new Mark(int.Parse(line.Substring(10, 2)), PilotID, parseFix(line, 12, utcTime)));
            }
            else if (code == "XX1")
            {
                string text = line.Substring(12);
                // The text is split at the first comma only: 123,1500 gives goal 123 and altitude
                // 1500, and without a comma the whole text is the goal.
                int comma = text.IndexOf(',');
                string goal = comma < 0 ? text : text.Substring(0, comma);
                string altitude = comma < 0 ? "" : text.Substring(comma + 1);

                Fix position = null;
                if (extended)
                {
                    // Fixes are in file order, so the loop ends holding the last valid fix at or
                    // before the declaration, or null if there is none.
                    foreach (Fix fix in Fixes)
                    {
                        if (fix.Valid && fix.UtcTime <= utcTime)
                        {
                            position = fix;
                        }
                    }
                }
                Declarations.Add(new Declaration(this, int.Parse(line.Substring(10, 2)), PilotID, utcTime, goal, altitude, position));
            }
        }

        /// <summary>
        /// Speed of each valid fix in km/h, from the distance and time to the previous valid fix.
        /// </summary>
        public void CalculateGroundSpeed()
        {
            Fix previous = null;
            foreach (Fix fix in Fixes)
            {
                // Invalid fixes keep their speed and are never used as the previous point.
                if (!fix.Valid)
                {
                    continue;
                }
                // The first valid fix, and any fix whose time does not advance, stays at zero.
                fix.GroundSpeed = 0;
                if (previous != null)
                {
                    double hours = (fix.UtcTime - previous.UtcTime).TotalHours;
                    if (hours > 0)
                    {
                        // Example: 0.1 km in 10 s is 0.1 / (10 / 3600) = 36 km/h.
                        fix.GroundSpeed = distanceKm(previous, fix) / hours;
                    }
                }
                previous = fix;
            }
            detectFlightEvents();
        }

        private static double distanceKm(Fix a, Fix b)
        {
            double lat1 = a.Latitude * Math.PI / 180;
            double lat2 = b.Latitude * Math.PI / 180;
            double dLat = lat2 - lat1;
            double dLon = (b.Longitude - a.Longitude) * Math.PI / 180;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLon / 2), 2);
            // Haversine great-circle distance on a sphere with a mean radius of 6371 km.
            return 2 * 6371.0 * Math.Asin(Math.Sqrt(h));
        }

        public void UpdateAnalyze(AnalyzeSettings settings)
        {
            // Only the flight events are recomputed; ground speeds are left as they were.
            this.settings = settings;
            detectFlightEvents();
        }

        // Takeoff is the first fix from which the speed stays at or above MinSpeed for MinDuration
        // seconds, landing the first fix after it from which the speed stays below
        private void detectFlightEvents()
        {
            FlightDetectConfig config = settings.FlightDetectConfig;
            if (!settings.DetectFlightEvents || config == null)
            {
                flightEvents = null;
                return;
            }
            flightEvents = new List<FlightEvent>();

            // Detection works on valid fixes only, so the indices below refer to this filtered
            // list.
            List<Fix> fixes = Fixes.FindAll(f => f.Valid);
            int takeoff = findSpeedChange(fixes, 0, config, true);
            if (takeoff < 0)
            {
                return;
            }
            flightEvents.Add(new FlightEvent("TO", fixes[takeoff], ""));

            // Landing is searched for from the fix after takeoff; if the speed never stays low
            // long enough, the last valid fix is used with the remark End of track.
            int landing = findSpeedChange(fixes, takeoff + 1, config, false);
            if (landing < 0)
            {
                flightEvents.Add(new FlightEvent("LD", fixes[fixes.Count - 1], "End of track"));
            }
            else
            {
                flightEvents.Add(new FlightEvent("LD", fixes[landing], ""));
            }
        }

        // Index of the first fix from start whose speed stays on the wanted side of MinSpeed for
        // MinDuration seconds, or -1
        private static int findSpeedChange(List<Fix> fixes, int start, FlightDetectConfig config, bool flying)
        {
            for (int i = start; i < fixes.Count; i++)
            {
                // j walks forward while the speed stays on the wanted side. With MinSpeed 3,
                // MinDuration 60 and a fix every 10 s, seven fixes in a row at 3 km/h or more
                // return i; a drop below 3 km/h before 60 s moves the search on to i + 1.
                for (int j = i; j < fixes.Count && (fixes[j].GroundSpeed >= config.MinSpeed) == flying; j++)
                {
                    if ((fixes[j].UtcTime - fixes[i].UtcTime).TotalSeconds >= config.MinDuration)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        public AnalyzeMessageList GetMessages()
        {
            AnalyzeMessageList messages = new AnalyzeMessageList();
            // Signature messages are left out entirely when IgnoreSignature is set; every state
            // other than INVALID and REVOKED is reported as ok.
            if (!settings.IgnoreSignature)
            {
                if (SignatureState == Verifier.SignatureState.INVALID)
                {
                    messages.Add(new AnalyzeMessageItem("Signature invalid - File modified!", AnalyzeMessageType.Error));
                }
                else if (SignatureState == Verifier.SignatureState.REVOKED)
                {
                    messages.Add(new AnalyzeMessageItem("Signature revoked - Correctly signed, but with an old key!", AnalyzeMessageType.Warning));
                }
                else
                {
                    messages.Add(new AnalyzeMessageItem("Signature ok.", AnalyzeMessageType.Info));
                }
            }
            // Only pressure altitudes depend on QNH, so the check is skipped for GPS; the
            // comparison is exact.
            if (settings.AltitudeMode.Source == AltitudeMode.AltitudeSource.Pressure && PilotQNH != settings.QNH)
            {
                messages.Add(new AnalyzeMessageItem("QNH entered by the pilot (" + PilotQNH.ToString(CultureInfo.InvariantCulture)
                    + " hPa) differs from the analysis QNH (" + settings.QNH.ToString(CultureInfo.InvariantCulture) + " hPa)",
                    AnalyzeMessageType.Warning));
            }
            return messages;
        }
    }
}
