/*
 * Loads IGC logger files from the data folder into IgcTrack and into the AnalyzeForm and
 * ShowHeaderForm windows, then checks the shown marks, goal declarations, header, messages, flight
 * events and clipboard text. Settings() builds the base AnalyzeSettings; every call returns a new
 * object, so a change made in one test doesn't reach another. Settings are passed either at
 * construction or later through SettingsChanged or UpdateAnalyze, and the shown values must follow
 * them both ways. The third IgcTrack argument turns on extended reading, which fills the
 * declaration positions.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Zenvator.BalloonLogger.BLM;
using Zenvator.BalloonLogger.LoggerFileLib;
using Zenvator.BalloonLogger.LoggerFileLib.IGC;
using Zenvator.BalloonLogger.SignatureLib;

namespace BLM.Tests
{
    public class TrackTests
    {
        // Lat/Lon, pressure altitude in metres, QNH 1010, two hours ahead of UTC
        internal static AnalyzeSettings Settings()
        {
            TestEnvironment.Init();
            AnalyzeSettings settings = new AnalyzeSettings();
            settings.CoordSystem = SettingsManager.GetInstance().CoordSystems[0];
            settings.AltitudeMode = AltitudeMode.GetList()[1];
            settings.QNH = 1010;
            // UTCOffset is in seconds: 7200 s is two hours.
            settings.UTCOffset = 7200;
            return settings;
        }

        [Fact]
        public void TrackLoadsIntoAnalyzeForm()
        {
            using (AnalyzeForm form = new AnalyzeForm(TestEnvironment.DataFile("flight.igc"), Settings()))
            {
                DataGridView marks = TestEnvironment.Field<DataGridView>(form, "markerList");
                Assert.Equal(2, marks.Rows.Count);
                DataGridViewCellCollection mark = marks.Rows[0].Cells;
                Assert.Equal(1, mark["Marker"].Value);
                Assert.Equal(12, mark["PID"].Value);
                // The mark logged at 08:05 UTC shows as 10:05 with the 7200 s offset.
                Assert.Equal(new DateTime(2016, 8, 15, 10, 5, 0), mark["Time"].Value);
                Assert.Equal("47°24.570'N", mark["Position1"].Value);
                Assert.Equal("008°30.000'E", mark["Position2"].Value);
                // 640 m at 1013.25 hPa is 613.3 m above QNH 1010
                Assert.Equal(613.29, (double)mark["Altitude"].Value, 2);
                // Marker and PID cells hold integers while Satellites holds a string, so these
                // comparisons also check the cell types.
                Assert.Equal("7", marks.Rows[1].Cells["Satellites"].Value);
                Assert.Equal("Altitude [m]", marks.Columns["Altitude"].HeaderText);
                Assert.Equal("Latitude", marks.Columns["Position1"].HeaderText);

                DataGridView goals = TestEnvironment.Field<DataGridView>(form, "goalList");
                Assert.Equal(2, goals.Rows.Count);
                DataGridViewCellCollection goal = goals.Rows[0].Cells;
                Assert.Equal(1, goal["GoalNo"].Value);
                // The declaration time column is addressed by its designer name; 08:04:10 UTC
                // shows as 10:04:10 local.
                Assert.Equal(new DateTime(2016, 8, 15, 10, 4, 10), goal["dataGridViewTextBoxColumn2"].Value);
                Assert.Equal("1234/5678", goal["declGoal"].Value);
                Assert.Equal("1500ft", goal["declAlt"].Value);
                // Declared at 08:04:10 UTC, where the balloon was at that time
                Assert.Equal("47°24.420'N", goal["DeclPositionCoord1"].Value);
                // This is pressure altitude in metres at QNH 1010, like the mark altitude.
                Assert.Equal(563.26, (double)goal["DeclPositionAlt"].Value, 2);
                Assert.Equal("012", goals.Rows[1].Cells["declGoal"].Value);
                // A declaration without an altitude shows an empty string, not null.
                Assert.Equal("", goals.Rows[1].Cells["declAlt"].Value);

                Assert.Equal("042", TestEnvironment.Field<TextBox>(form, "textLoggerID").Text);
                // The first message is the signature result.
                Assert.Equal("Signature ok.", TestEnvironment.Field<ListBox>(form, "listMessages").Items[0].ToString());
                // Flight event detection is off in these settings, so the flight list stays
                // hidden.
                Assert.False(TestEnvironment.Field<DataGridView>(form, "flightList").Visible);
            }
            // Without extended reading the declaration positions stay empty
            IgcTrack plain = new IgcTrack(TestEnvironment.DataFile("flight.igc"), Settings(), false);
            // Without extended reading the coordinate is an empty string and the altitude is null.
            Assert.Equal("", plain.Declarations[0].DeclPositionCoord1);
            Assert.Null(plain.Declarations[0].DeclPositionAlt);
        }

        [Fact]
        public void SettingsChangedUpdatesShownValues()
        {
            using (AnalyzeForm form = new AnalyzeForm(TestEnvironment.DataFile("flight.igc"), Settings()))
            {
                AnalyzeSettings settings = Settings();
                // Index 1 is UTM and index 2 of the mode list is GPS altitude in feet.
                settings.CoordSystem = SettingsManager.GetInstance().CoordSystems[1];
                settings.AltitudeMode = AltitudeMode.GetList()[2];
                settings.UTCOffset = 3600;
                settings.QNH = 1013.25;
                form.SettingsChanged(settings);

                DataGridView marks = TestEnvironment.Field<DataGridView>(form, "markerList");
                DataGridViewCellCollection mark = marks.Rows[0].Cells;
                // 08:05 UTC plus the new 3600 s offset gives 09:05.
                Assert.Equal(new DateTime(2016, 8, 15, 9, 5, 0), mark["Time"].Value);
                Assert.StartsWith("32T ", (string)mark["Position1"].Value);
                // GPS altitude 670 m in feet
                Assert.Equal(2198.16, (double)mark["Altitude"].Value, 2);
                Assert.Equal("Altitude [ft]", marks.Columns["Altitude"].HeaderText);
                Assert.Equal("Easting", marks.Columns["Position1"].HeaderText);
                Assert.Equal("Northing", marks.Columns["Position2"].HeaderText);
                DataGridView goals = TestEnvironment.Field<DataGridView>(form, "goalList");
                Assert.Equal("Decl. Pos. Altitude [ft]", goals.Columns["DeclPositionAlt"].HeaderText);
                // 2034.12 ft × 0.3048 = 620.0 m of GPS altitude at the declaration time.
                Assert.Equal(2034.12, (double)goals.Rows[0].Cells["DeclPositionAlt"].Value, 2);
                // GPS altitude needs no QNH, so only the signature message stays
                Assert.Single(TestEnvironment.Field<ListBox>(form, "listMessages").Items);
            }
        }

        [Fact]
        public void HeaderFormShowsTrackHeader()
        {
            AnalyzeSettings settings = Settings();
            // The calibration must be loaded before the track is built, so that it shows in the
            // last header row.
            settings.InstrError.Load(TestEnvironment.DataFile("inst_cal.cfg"));
            IgcTrack track = new IgcTrack(TestEnvironment.DataFile("flight.igc"), settings, true);
            using (ShowHeaderForm form = new ShowHeaderForm(track))
            {
                DataGridView rows = TestEnvironment.Field<DataGridView>(form, "headerList");
                string[] values = new string[5];
                for (int i = 0; i < 5; i++)
                {
                    values[i] = (string)rows.Rows[i].Cells[1].Value;
                }
                // The rows give the logger ID, which matches textLoggerID, the pilot's QNH of
                // 1010, and the 3.5 m correction that InstrumentErrorAppliesToItsLoggerOnly
                // subtracts for this logger.
                Assert.Equal(new[] { "042", "12", "3.1", "1010", "3.5m" }, values);
                string text = TestEnvironment.Field<TextBox>(form, "textHeader").Text;
                // The raw header text keeps the file's records, such as the date record for
                // 15.08.16 and unknown XXX records.
                Assert.Contains("HFDTE150816", text);
                Assert.Contains("XXXTask 1 flown", text);
            }
        }

        [Fact]
        public void CopyMarksPutsGridOnClipboard()
        {
            using (AnalyzeForm form = new AnalyzeForm(TestEnvironment.DataFile("flight.igc"), Settings()))
            {
                form.Show();
                form.CopyMarks();
                string text = Clipboard.GetText();
                // The header line joins the column headers with tabs, including the local time
                // column and the unit in the altitude header.
                Assert.Contains("Marker\tPID\tLocal Time\tLatitude\tLongitude\tAltitude [m]\tSatellites", text);
                Assert.Contains("47°24.570'N\t008°30.000'E", text);
                // One header line plus two mark rows; Trim drops the final newline, so Split
                // yields no empty last entry.
                Assert.Equal(3, text.Trim().Split('\n').Length);
            }
        }

        [Fact]
        public void FlightEventsFoundWhenDetectionIsOn()
        {
            AnalyzeSettings settings = Settings();
            settings.FlightDetectConfig = new FlightDetectConfig();
            IgcTrack track = new IgcTrack(TestEnvironment.DataFile("flight.igc"), settings, true);
            // Ground speed is computed first; with detection still off, no events are made and the
            // list stays null.
            track.CalculateGroundSpeed();
            Assert.Null(track.FlightEvents);

            settings.DetectFlightEvents = true;
            // With detection on, the track gives a takeoff at 10:02 and a landing at 10:07 local
            // time.
            track.UpdateAnalyze(settings);
            Assert.Equal(2, track.FlightEvents.Count);
            Assert.Equal("TO", track.FlightEvents[0].EventCodeString);
            Assert.Equal(new DateTime(2016, 8, 15, 10, 2, 0), track.FlightEvents[0].DateTime);
            Assert.Equal("LD", track.FlightEvents[1].EventCodeString);
            Assert.Equal(new DateTime(2016, 8, 15, 10, 7, 0), track.FlightEvents[1].DateTime);
            // A landing that was really detected carries no remark.
            Assert.Equal("", track.FlightEvents[1].Remark);

            // Two minutes on the ground at the end are too short to count as a landing
            settings.FlightDetectConfig = new FlightDetectConfig { MinDuration = 150 };
            track.UpdateAnalyze(settings);
            Assert.Equal(new DateTime(2016, 8, 15, 10, 9, 0), track.FlightEvents[1].DateTime);
            Assert.Equal("End of track", track.FlightEvents[1].Remark);
        }

        [Fact]
        public void SignatureStatesAndMessages()
        {
            AnalyzeSettings settings = Settings();
            // Index 3 is GPS altitude, which needs no QNH, so each file gives only its signature
            // message.
            settings.AltitudeMode = AltitudeMode.GetList()[3];
            string[] files = { "flight.igc", "modified.igc", "revoked.igc" };
            Verifier.SignatureState[] states = { Verifier.SignatureState.VALID, Verifier.SignatureState.INVALID, Verifier.SignatureState.REVOKED };
            AnalyzeMessageType[] types = { AnalyzeMessageType.Info, AnalyzeMessageType.Error, AnalyzeMessageType.Warning };
            for (int i = 0; i < files.Length; i++)
            {
                // The signature state is fixed on reading, even with default settings;
                // UpdateAnalyze then applies the test's settings before the messages are read.
                IgcTrack track = new IgcTrack(TestEnvironment.DataFile(files[i]), new AnalyzeSettings(), false);
                Assert.Equal(states[i], track.SignatureState);
                track.UpdateAnalyze(settings);
                AnalyzeMessageList messages = track.GetMessages();
                Assert.Single(messages);
                // Valid gives Info, modified gives Error and revoked gives Warning.
                Assert.Equal(types[i], messages.GetWorstMessageType());
            }

            settings.IgnoreSignature = true;
            // Ignoring the signature drops that message, and GPS altitude adds no QNH message, so
            // nothing remains.
            Assert.Empty(new IgcTrack(TestEnvironment.DataFile("modified.igc"), settings, false).GetMessages());
        }

        [Fact]
        public void PilotQnhOtherThanSettingsWarns()
        {
            AnalyzeSettings settings = Settings();
            // The settings QNH differs from the pilot's 1010 in the file, which must give a
            // warning naming both values.
            settings.QNH = 1013.25;
            AnalyzeMessageList messages = new IgcTrack(TestEnvironment.DataFile("modified.igc"), settings, false).GetMessages();
            // After sorting, the modified signature's error comes first and the QNH warning
            // second.
            messages.Sort();
            Assert.Equal(AnalyzeMessageType.Error, messages[0].Type);
            Assert.Equal(AnalyzeMessageType.Warning, messages[1].Type);
            Assert.Contains("1010", messages[1].ToString());
            Assert.Contains("1013.25", messages[1].ToString());

            settings.QNH = 1010;
            // A matching QNH and a valid signature leave only Info messages.
            Assert.Equal(AnalyzeMessageType.Info, new IgcTrack(TestEnvironment.DataFile("flight.igc"), settings, false).GetMessages().GetWorstMessageType());
        }

        [Fact]
        public void UnreadableFilesAreRefused()
        {
            Exception broken = Assert.ThrowsAny<Exception>(() => new IgcTrack(TestEnvironment.DataFile("broken.igc"), Settings(), true));
            // The error names the line of the bad record.
            Assert.Contains("line 10", broken.Message);
            Exception noDate = Assert.ThrowsAny<Exception>(() => new IgcTrack(TestEnvironment.DataFile("nodate.igc"), Settings(), true));
            // A file without its date record is refused, and the message names that record.
            Assert.Contains("HFDTE", noDate.Message);
        }

        [Fact]
        public void InstrumentErrorAppliesToItsLoggerOnly()
        {
            AnalyzeSettings settings = Settings();
            // Both altitudes are read first without any calibration, as reference values.
            double flight = new IgcTrack(TestEnvironment.DataFile("flight.igc"), settings, false).Marks[0].Altitude;
            double second = new IgcTrack(TestEnvironment.DataFile("second.igc"), settings, false).Marks[0].Altitude;

            settings.InstrError = new InstrumentError(TestEnvironment.DataFile("inst_cal.cfg"));
            // The calibration subtracts 3.5 m for the logger of flight.igc.
            Assert.Equal(flight - 3.5, new IgcTrack(TestEnvironment.DataFile("flight.igc"), settings, false).Marks[0].Altitude, 6);
            // The logger of second.igc is not in the calibration file, so its altitude stays the
            // same.
            Assert.Equal(second, new IgcTrack(TestEnvironment.DataFile("second.igc"), settings, false).Marks[0].Altitude, 6);

            Exception bad = Assert.ThrowsAny<Exception>(() => settings.InstrError.Load(TestEnvironment.DataFile("bad_cal.cfg")));
            Assert.Contains("not a line", bad.Message);
            // A failed Load keeps the calibration file that was loaded before.
            Assert.Equal("inst_cal.cfg", settings.InstrError.ShortFilename);
        }
    }
}
