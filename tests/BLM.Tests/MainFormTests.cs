/*
 * Drives the main MDI window as a user would: it picks entries of the grid and altitude combo
 * boxes through their designer fields, opens track files, and checks that the chosen settings
 * reach an open child window, the batch window and the saved Analysis section. Modal message boxes
 * and dialogs are closed by DialogAnswerer, whose timer ticks inside the modal loop, so any call
 * that may open one must run inside its using block. Each test calls TestEnvironment.Init first,
 * so the settings singleton works in the temporary config folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenvator.BalloonLogger.BLM;
using Zenvator.BalloonLogger.BLM.config;
using Zenvator.BalloonLogger.LoggerFileLib;

namespace BLM.Tests
{
    public class MainFormTests
    {
        // Chooses an entry of one of the main window's tool strip combo boxes
        private static void Choose(MainForm main, string combo, string text)
        {
            ToolStripComboBox box = TestEnvironment.Field<ToolStripComboBox>(main, combo);
            // Single throws if no entry or more than one entry has this text, so a renamed entry
            // fails here instead of silently leaving the old selection.
            box.SelectedItem = box.Items.Cast<object>().Single(item => item.ToString() == text);
        }

        [Fact]
        public void LoadTrackFile_OpensChildWindowOnlyForReadableTrack()
        {
            TestEnvironment.Init();
            using (MainForm main = new MainForm())
            {
                main.Show();
                // This call runs outside any answerer, so a modal window opened here would block
                // the test.
                main.LoadTrackFile(TestEnvironment.DataFile("flight.igc"));
                using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
                {
                    // The unreadable file must bring up exactly one modal window, answered with
                    // OK, and must add no child window.
                    main.LoadTrackFile(TestEnvironment.DataFile("broken.igc"));
                    Assert.Single(answerer.Shown);
                }

                // Only the window for flight.igc remains among the MDI children.
                AnalyzeForm child = Assert.IsType<AnalyzeForm>(Assert.Single(main.MdiChildren));
                Assert.Equal("flight.igc", child.ShortFilename);
            }
        }

        [Fact]
        public void ToolStripChanges_ReachOpenTrack()
        {
            TestEnvironment.Init();
            using (MainForm main = new MainForm())
            {
                main.Show();
                // Both settings are chosen before loading, so the later changes check that an
                // already open child window follows the tool strip.
                Choose(main, "toolStripComboGrid", "WGS84 Lat/Lon");
                Choose(main, "toolStripComboAltitude", "GPS (m)");
                main.LoadTrackFile(TestEnvironment.DataFile("flight.igc"));
                DataGridView marks = TestEnvironment.Field<DataGridView>(main.MdiChildren[0], "markerList");
                // The metre value is kept to compare with after the unit change.
                double metres = (double)marks["Altitude", 0].Value;

                Choose(main, "toolStripComboAltitude", "GPS (ft)");
                // One foot is 0.3048 m, so a value of 304.8 m would show as 1000 ft; the check
                // allows 6 decimal places.
                Assert.Equal(metres / 0.3048, (double)marks["Altitude", 0].Value, 6);
                Assert.Equal("Altitude [ft]", marks.Columns["Altitude"].HeaderText);

                Choose(main, "toolStripComboGrid", "UTM WGS84");
                // UTM text is zone number and band letter, a space, then the easting digits, as in
                // "32T 462272".
                Assert.Matches(@"^\d+[C-X] \d+$", (string)marks["Position1", 0].Value);
                Assert.Equal("Easting", marks.Columns["Position1"].HeaderText);
            }
        }

        [Fact]
        public void Settings_ReachBatchWindowAndAreSavedOnClose()
        {
            TestEnvironment.Init();
            // Putting a fresh Analysis into the singleton lets the test read afterwards what the
            // main window stored there.
            Analysis analysis = new Analysis();
            SettingsManager.GetInstance().BLMSettings.Analysis = analysis;
            AnalyzeSettings batchSettings = null;
            using (MainForm main = new MainForm())
            {
                main.Show();
                Choose(main, "toolStripComboGrid", "UTM WGS84");
                Choose(main, "toolStripComboAltitude", "GPS (m)");
                // The callback captures the batch dialog's AnalyzeSettings before the dialog is
                // cancelled, showing which settings it was opened with.
                using (new DialogAnswerer(DialogResult.Cancel, form => batchSettings = ((BatchAnalyzeForm)form).AnalyzeSettings))
                {
                    TestEnvironment.Field<ToolStripMenuItem>(main, "batchAnalyzeToolStripMenuItem").PerformClick();
                }
                // Closing comes before the asserts on analysis, since the values checked there are
                // expected to be stored on close.
                main.Close();
            }

            Assert.Equal("UTM WGS84", batchSettings.CoordSystem.Name);
            // The altitude mode is compared by value, with an empty description.
            Assert.Equal(new AltitudeMode("", AltitudeMode.AltitudeUnit.Meter, AltitudeMode.AltitudeSource.GPS), batchSettings.AltitudeMode);
            Assert.Equal("UTM WGS84", analysis.CoordSystem);
            Assert.Equal(AltitudeMode.AltitudeSource.GPS, analysis.AltitudeSource);
            Assert.Equal(AltitudeMode.AltitudeUnit.Meter, analysis.AltitudeUnit);
        }
    }
}
