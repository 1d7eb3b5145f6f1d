/*
 * Loads flight.igc through IgcTrack with a chosen coordinate system and altitude mode at UTC+2.
 * Each export class writes it under a German culture, and the output is compared line by line or
 * element by element. The last test instead drives BatchAnalyzeForm over three track files, one of
 * them broken. It checks the files written, each file's status, and the Marks and Declarations
 * sheets of the workbook read back with MiniExcel.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using MiniExcelLibs;
using Xunit;
using Zenvator.BalloonLogger.BLM;
using Zenvator.BalloonLogger.LoggerFileLib;
using Zenvator.BalloonLogger.LoggerFileLib.GPX;
using Zenvator.BalloonLogger.LoggerFileLib.IGC;
using Zenvator.BalloonLogger.LoggerFileLib.Text;

namespace BLM.Tests
{
    public class ExportTests
    {
        // flight.igc in the given coordinate system and altitude mode, two hours ahead of UTC
        private static IgcTrack load(int coordSystem, int altitudeMode)
        {
            TestEnvironment.Init();
            AnalyzeSettings settings = new AnalyzeSettings();
            settings.CoordSystem = SettingsManager.GetInstance().CoordSystems[coordSystem];
            settings.AltitudeMode = AltitudeMode.GetList()[altitudeMode];
            // 7200 s = 2 h turns the logged 08:02:00 UTC into the 10:02 local time the OziExplorer
            // files show, while GPX keeps UTC.
            settings.UTCOffset = 7200;
            return new IgcTrack(TestEnvironment.DataFile("flight.igc"), settings, true);
        }

        // Exports under a culture with a decimal comma, which the files must not take
        private static string save(Action<string> export)
        {
            string file = Path.Combine(TestEnvironment.NewTempFolder(), "out");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                export(file);
            }
            finally
            {
                // Restored in finally so a failing export does not leave later tests running under
                // de-DE, where a double would print as "47,409500".
                Thread.CurrentThread.CurrentCulture = culture;
            }
            return file;
        }

        [Fact]
        public void WptHoldsMarkerDropsInDegreesAndFeet()
        {
            // GPS (m): the file still gives feet
            string[] lines = File.ReadAllLines(save(f => new EventMarkWptFileCreator(load(0, 3)).CreateAndSave(f)));

            Assert.Equal(new[] { "OziExplorer Waypoint File Version 1.1", "WGS 84", "Reserved 2", "garmin" }, lines.Take(4));
            // 4 header lines + 2 markers = 6. In the marker line, 47°24.570' = 47 + 24.570/60 =
            // 47.4095 and 670 m / 0.3048 = 2198 ft. The date counts days from 30.12.1899:
            // 15.08.2016 is day 42597, and 10:05 is 605/1440 = 0.4201389.
            Assert.Equal(6, lines.Length);
            // Marker 01: 47°24.570'N 8°30'E, 670 m, 10:05 local on 15.08.2016
            Assert.Equal("1,Marker 01,47.409500,8.500000,42597.4201389,0,1,3,0,65535,Pilot 12,0,0,0,2198,6,0,17", lines[4]);
            Assert.StartsWith("2,Marker 02,47.413500,8.500000,42597.4210648,", lines[5]);
        }

        [Fact]
        public void PltHoldsValidFixesInFeet()
        {
            string[] lines = File.ReadAllLines(save(f => new TrackPltFileCreator(load(0, 3)).CreateAndSave(f)));

            Assert.Equal(new[] { "OziExplorer Track Point File Version 2.1", "WGS 84", "Altitude is in Feet", "Reserved 3",
                "0,2,255,flight,0,0,2,8421376", "54" }, lines.Take(6));
            // The sixth header line is the point count, 54, and one line follows per point.
            Assert.Equal(6 + 54, lines.Length);
            // The first point is at 10:00 = 600/1440 = 0.4166667. Its 1 in the third field, where
            // later points have 0, starts the track line.
            Assert.Equal("47.400000,8.500000,1,1575,42597.4166667,15-Aug-16,10:00:00", lines[6]);
            Assert.Equal("47.400500,8.500000,0,1608,42597.4180556,15-Aug-16,10:02:00", lines[18]);
            // No point at 10:03:20 may appear; the GPX and BFA tests leave out the same time.
            Assert.DoesNotContain(lines, l => l.EndsWith("10:03:20"));
        }

        [Fact]
        public void GpxHoldsMarkerDropsAndValidFixesInMetresAndUtc()
        {
            XDocument gpx = XDocument.Load(save(f => new GpxFile(load(0, 0)).Save(f)));
            XNamespace ns = "http://www.topografix.com/GPX/1/1";

            List<XElement> marks = gpx.Root.Elements(ns + "wpt").ToList();
            Assert.Equal(new[] { "Marker 01", "Marker 02" }, marks.Select(w => (string)w.Element(ns + "name")));
            Assert.Equal(47.4095, (double)marks[0].Attribute("lat"), 6);
            List<XElement> points = gpx.Root.Element(ns + "trk").Element(ns + "trkseg").Elements(ns + "trkpt").ToList();
            Assert.Equal(54, points.Count);
            // Pressure (ft): the file still gives metres
            XElement point = points[12];
            Assert.Equal(new[] { 47.4005, 8.5, 460 }, new[] { (double)point.Attribute("lat"), (double)point.Attribute("lon"),
                (double)point.Element(ns + "ele") }.Select(v => Math.Round(v, 4)));
            Assert.Equal("2016-08-15T08:02:00Z", (string)point.Element(ns + "time"));
            Assert.DoesNotContain(points, p => (string)p.Element(ns + "time") == "2016-08-15T08:03:20Z");
        }

        [Fact]
        public void BfaTextFollowsCoordinateSystemAndAltitudeMode()
        {
            // UTM, Pressure (ft)
            string[] lines = File.ReadAllLines(save(f => new BFATextFile(load(1, 0)).Save(f)));

            Assert.Equal(new[] { "Pilot\t12", "Logger\t042",
                "Marks", "1\t10:05:00\t32T 462279\t5250793\t2100", "2\t10:06:20\t32T 462282\t5251238\t2362",
                "Declarations", "1\t10:04:10\t1234/5678\t1500ft", "2\t10:05:50\t012\t",
                "Track", "10:00:00\t32T 462272\t5249737\t1476" }, lines.Take(10));
            // The 9 lines are Pilot, Logger, the Marks, Declarations and Track headings, two marks
            // and two declarations; 54 track points follow.
            Assert.Equal(9 + 54, lines.Length);
            Assert.DoesNotContain(lines, l => l.StartsWith("10:03:20"));
        }

        [Fact]
        public void BatchWritesChosenExportsAndLoggerWorkbook()
        {
            TestEnvironment.Init();
            AnalyzeSettings settings = new AnalyzeSettings();
            settings.CoordSystem = SettingsManager.GetInstance().CoordSystems[0];
            string folder = TestEnvironment.NewTempFolder();
            List<ProcessStatus> status;
            using (BatchAnalyzeForm form = new BatchAnalyzeForm(false, null))
            {
                form.LoadSettings(settings);
                form.Show();
                TestEnvironment.Field<TextBox>(form, "textDestination").Text = folder;
                foreach (string name in new[] { "checkBoxWpt", "checkBoxPlt", "checkBoxGPX", "checkBoxBFAText", "checkBoxExcel" })
                {
                    TestEnvironment.Field<CheckBox>(form, name).Checked = true;
                }
                // The status rows are read in this order, so status[2] is broken.igc.
                form.LoadFiles(new[] { "flight.igc", "second.igc", "broken.igc" }.Select(TestEnvironment.DataFile).ToArray());

                // Answers the message box that ends the run
                using (new DialogAnswerer(DialogResult.OK))
                {
                    // The assertions below read the results right after the click, so the whole
                    // run has finished by the time PerformClick returns.
                    TestEnvironment.Field<Button>(form, "buttonProcess").PerformClick();
                }
                status = (List<ProcessStatus>)TestEnvironment.Field<DataGridView>(form, "dataGridStatus").DataSource;
            }

            // 4 exports for each of the two good files, plus one logger.xlsx, make 9 files;
            // broken.igc adds none. Ordinal sorting keeps the expected order independent of the
            // culture.
            Assert.Equal(new[] { "flight.gpx", "flight.plt", "flight.txt", "flight.wpt", "logger.xlsx",
                "second.gpx", "second.plt", "second.txt", "second.wpt" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(ProcessStatus.StatusEnum.Error, status[2].Status);
            Assert.Contains(status[2].Messages, m => m.Type == AnalyzeMessageType.Error && m.Text.Contains("line 10"));
            Assert.DoesNotContain(status.Take(2), s => s.Status == ProcessStatus.StatusEnum.Error);

            string workbook = Path.Combine(folder, "logger.xlsx");
            List<IDictionary<string, object>> marks = MiniExcel.Query(workbook, true, "Marks").Cast<IDictionary<string, object>>().ToList();
            // Each key joins logger and marker, e.g. "042/1". Rows run by logger, 042 then 077,
            // and by marker within each.
            Assert.Equal(new[] { "042/1", "042/2", "077/1", "077/2" }, marks.Select(r => r["Logger"] + "/" + r["Marker"]));
            // MiniExcel.Query with true reads the first row as headers, so the keys of a row are
            // the sheet's column titles in order.
            Assert.Equal(new[] { "Pilot", "Logger", "Marker", "Local Time", "Latitude", "Longitude", "Altitude [ft]" }, marks[0].Keys);
            Assert.Equal("47°24.570'N", marks[0]["Latitude"]);
            List<IDictionary<string, object>> declarations = MiniExcel.Query(workbook, true, "Declarations").Cast<IDictionary<string, object>>().ToList();
            // The goal itself can hold a slash: "042/1234/5678" is logger 042 with goal 1234/5678,
            // and "042/012" is goal 012.
            Assert.Equal(new[] { "042/1234/5678", "042/012", "077/1234/5678", "077/012" },
                declarations.Select(r => r["Logger"] + "/" + r["Declared Goal"]));
            Assert.Equal("47°24.420'N", declarations[0]["Decl. Pos. Latitude"]);
        }
    }
}
