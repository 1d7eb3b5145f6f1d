/*
 * Checks the settings round trip and the coordinate systems. AnalyzeSettings are written into the
 * singleton's Analysis section by BLMAnalyzeSettingsHelper, saved to BLM.xml in the temporary
 * config folder, read back through the private LoadConfig and turned into AnalyzeSettings again.
 * Other tests cover the defaults an empty Analysis gives, the text lines the first two coordinate
 * systems make from a position, and the errors CoordSystemsParser raises for bad files.
 */
using System;
using System.IO;
using System.Reflection;
using CoordinateLib.CoordSystems;
using Xunit;
using Zenvator.BalloonLogger.BLM;
using Zenvator.BalloonLogger.LoggerFileLib;

namespace BLM.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsReadBack()
        {
            TestEnvironment.Init();
            SettingsManager manager = SettingsManager.GetInstance();
            AnalyzeSettings saved = new AnalyzeSettings();
            saved.QNH = 1005;
            saved.IgnoreSignature = true;
            saved.CoordSystem = manager.GetCoordSystemFromName("UTM WGS84");
            // Index 3 of the mode list is GPS altitude in metres, as the read-back check against
            // "GPS (m)" shows.
            saved.AltitudeMode = AltitudeMode.GetList()[3];
            saved.UTCOffset = 7200;
            saved.InstrError.Load(TestEnvironment.DataFile("inst_cal.cfg"));
            saved.DetectFlightEvents = true;
            saved.FlightDetectConfig = new FlightDetectConfig { MinSpeed = 5, MinDuration = 30 };
            BLMAnalyzeSettingsHelper helper = new BLMAnalyzeSettingsHelper();
            // The helper writes into the Analysis object held by the manager, so SaveConfig then
            // writes it to disk together with the BatchAnalyze values.
            helper.SaveToSettingsFile(manager.BLMSettings.Analysis, saved);
            manager.BLMSettings.BatchAnalyze.DestFolder = "/tmp/out";
            manager.BLMSettings.BatchAnalyze.ExportGpx = false;
            manager.SaveConfig();

            // Read BLM.xml again as the program does at its start
            typeof(SettingsManager).GetMethod("LoadConfig", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
            // These values can only be right here if they came back from the file that SaveConfig
            // wrote.
            Assert.Equal("/tmp/out", manager.BLMSettings.BatchAnalyze.DestFolder);
            Assert.False(manager.BLMSettings.BatchAnalyze.ExportGpx);
            AnalyzeSettings read = new AnalyzeSettings();
            helper.ReadFromSettingsFile(manager.BLMSettings.Analysis, read);
            Assert.Equal(1005, read.QNH);
            Assert.True(read.IgnoreSignature);
            // Coordinate systems are looked up by name in the shared directory, so the read value
            // must be the very same instance as the saved one.
            Assert.Same(saved.CoordSystem, read.CoordSystem);
            Assert.Equal("GPS (m)", read.AltitudeMode.ToString());
            Assert.Equal(7200, read.UTCOffset);
            // Only the file name is kept in ShortFilename, not the full data path it was loaded
            // from.
            Assert.Equal("inst_cal.cfg", read.InstrError.ShortFilename);
            Assert.True(read.DetectFlightEvents);
            Assert.Equal(5, read.FlightDetectConfig.MinSpeed);
            Assert.Equal(30, read.FlightDetectConfig.MinDuration);
        }

        [Fact]
        public void DefaultAnalysisReadsIntoSettings()
        {
            TestEnvironment.Init();
            AnalyzeSettings settings = new AnalyzeSettings();
            // A new Analysis holds no saved values, so this shows the defaults the helper fills
            // in.
            new BLMAnalyzeSettingsHelper().ReadFromSettingsFile(new Zenvator.BalloonLogger.BLM.config.Analysis(), settings);
            // An unknown or empty name gives the first coordinate system
            Assert.Same(SettingsManager.GetInstance().CoordSystems[0], settings.CoordSystem);
            Assert.Same(SettingsManager.GetInstance().CoordSystems[0], SettingsManager.GetInstance().GetCoordSystemFromName("Swiss Grid"));
            // 1013.25 hPa, the standard atmosphere pressure, is the default QNH.
            Assert.Equal(1013.25, settings.QNH);
            Assert.NotNull(settings.FlightDetectConfig);
            // With no calibration file loaded, the short file name is empty rather than null.
            Assert.Equal("", settings.InstrError.ShortFilename);
        }

        [Fact]
        public void CoordSystemsTurnPositionIntoLines()
        {
            TestEnvironment.Init();
            CoordSystemDirectory systems = SettingsManager.GetInstance().CoordSystems;
            Assert.Equal("WGS84 Lat/Lon", systems[0].ToString());
            // Degrees and decimal minutes: 0.4° times 60 gives 24.000', and the longitude is
            // padded to three degree digits while the latitude has two.
            Assert.Equal(new[] { "47°24.000'N", "008°30.000'E" }, systems[0].ToLines(47.4, 8.5));
            // Negative values give S and W with positive numbers: -70.25 becomes 070°15.000'W.
            Assert.Equal(new[] { "33°30.000'S", "070°15.000'W" }, systems[0].ToLines(-33.5, -70.25));
            // Minutes that round up to 60 carry into the degrees
            Assert.Equal("48°00.000'N", systems[0].ToLines(47.9999999, 8.5)[0]);
            Assert.Equal("UTM WGS84", systems[1].Name);
            // UTM gives zone, band and easting as the first line and the northing as the second.
            Assert.Equal(new[] { "32T 462272", "5249737" }, systems[1].ToLines(47.4, 8.5));
            Assert.Equal("Easting", systems[1].Line1Header);
        }

        [Fact]
        public void ParserRefusesBadFiles()
        {
            // Each run gets its own fresh folder, so files written here can't clash with other
            // runs.
            string folder = TestEnvironment.NewTempFolder();
            string unknown = Path.Combine(folder, "unknown.xml");
            // The XML shape is valid, but its type is not one the parser accepts; the error
            // message must name that type.
            File.WriteAllText(unknown, "<CoordSystems><CoordSystem name=\"Swiss Grid\" type=\"CH1903\"/></CoordSystems>");
            string empty = Path.Combine(folder, "empty.xml");
            // A well-formed root with no entries must be refused as well.
            File.WriteAllText(empty, "<CoordSystems/>");

            CoordSystemsParser parser = new CoordSystemsParser();
            Assert.Contains("CH1903", Assert.ThrowsAny<Exception>(() => parser.Parse(unknown)).Message);
            Assert.Contains("No coordinate systems", Assert.ThrowsAny<Exception>(() => parser.Parse(empty)).Message);
            // A path to a file that doesn't exist must also throw.
            Assert.ThrowsAny<Exception>(() => parser.Parse(Path.Combine(folder, "missing.xml")));
        }
    }
}
