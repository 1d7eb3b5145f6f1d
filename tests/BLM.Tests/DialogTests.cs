/*
 * Drives two dialogs without a user. The UTC offset dialog is checked through its private spin
 * box, reached with TestEnvironment.Field. The batch window's overwrite prompt is answered Yes or
 * No by a DialogAnswerer built with that answer, and the dialogs it lists in Shown are checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenvator.BalloonLogger.BLM;
using Zenvator.BalloonLogger.BLM.config;

namespace BLM.Tests
{
    public class DialogTests
    {
        [Fact]
        public void UTCShiftSelection_ShowsOffsetInHoursAndReturnsSeconds()
        {
            using (UTCShiftSelectionForm form = new UTCShiftSelectionForm())
            {
                // 5400 s / 3600 = 1.5 h, which the spin box with one decimal place shows as it is.
                form.UTCOffset = 5400;
                NumericUpDown hours = TestEnvironment.Field<NumericUpDown>(form, "numericUTCOffset");
                Assert.Equal(1.5m, hours.Value);

                // The other way round: 2 h × 3600 = 7200 s.
                hours.Value = 2;
                Assert.Equal(7200, form.UTCOffset);
            }
        }

        [Theory]
        [InlineData(DialogResult.No, false)]
        [InlineData(DialogResult.Yes, true)]
        public void BatchRun_AsksBeforeOverwritingExistingFiles(DialogResult answer, bool overwritten)
        {
            TestEnvironment.Init();
            string folder = TestEnvironment.NewTempFolder();
            string wpt = Path.Combine(folder, "flight.wpt");
            File.WriteAllText(wpt, "old");
            BatchAnalyze export = SettingsManager.GetInstance().BLMSettings.BatchAnalyze;
            export.DestFolder = folder;
            export.ExportWpt = true;
            // Only the waypoint export is on, so flight.wpt is the one clashing file and must be
            // the only one the prompt lists.
            export.ExportPlt = export.ExportExcel = export.ExportGpx = export.ExportBFAText = false;

            using (BatchAnalyzeForm batch = new BatchAnalyzeForm(false, null))
            using (DialogAnswerer answerer = new DialogAnswerer(answer))
            {
                batch.Show();
                batch.LoadFiles(new[] { TestEnvironment.DataFile("flight.igc") });
                TestEnvironment.Field<Button>(batch, "buttonProcess").PerformClick();

                // Yes goes on to the run, which ends with a message box
                Assert.Equal(overwritten ? 2 : 1, answerer.Shown.Count);
                ExistingFilesForm asked = Assert.IsType<ExistingFilesForm>(answerer.Shown[0]);
                Assert.Equal(folder, TestEnvironment.Field<Label>(asked, "labelPath").Text);
                Assert.Equal(new[] { "flight.wpt" }, TestEnvironment.Field<ListBox>(asked, "listBoxFiles").Items.Cast<string>());
                // With No the file keeps its "old" text; with Yes the run writes over it.
                Assert.Equal(overwritten, File.ReadAllText(wpt) != "old");
            }
        }
    }
}
