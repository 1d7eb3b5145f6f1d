/*
 * Keeps one AnalyzeSettings object for the whole session. The constructor fills it from the stored
 * settings and copies it into the toolbar. Each toolbar handler writes its change back into it and
 * calls settingsChanged, which passes it to every open AnalyzeForm. FormClosed stores it again.
 * Track files open as MDI child windows that are handed this same object, and an update check
 * started on Load reports a newer version in the status bar.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CoordinateLib.CoordSystems;
using Zenvator.BalloonLogger.LoggerFileLib;

namespace Zenvator.BalloonLogger.BLM
{
    /// <summary>
    /// The main window: holds the analyze settings and shows each track in a child window.
    /// </summary>
    public partial class MainForm : Form
    {
        // Analyze settings shared by all track windows
        private AnalyzeSettings settings = new AnalyzeSettings();

        public MainForm()
        {
            InitializeComponent();

            try
            {
                // If the read throws, the warning below is shown and the window still opens, with
                // settings holding whatever it had when the read stopped.
                new BLMAnalyzeSettingsHelper().ReadFromSettingsFile(SettingsManager.GetInstance().BLMSettings.Analysis, settings);
            }
            catch (Exception ex)
            {
                // The inner exception's message is appended only when there is one, e.g. "Error
                // loading analyze settings:\nA:\nB" for outer message A and inner message B.
                MessageBox.Show("Error loading analyze settings:\n" + ex.Message + (ex.InnerException != null ? ":\n" + ex.InnerException.Message : ""),
                    "Error loading settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The lists are filled before the selections below are set, since a ComboBox only
            // selects an item it finds in its list.
            this.toolStripComboGrid.Items.AddRange(SettingsManager.GetInstance().CoordSystems.ToArray());
            this.toolStripComboAltitude.Items.AddRange(AltitudeMode.GetList());

            // The items are matched with Equals, so the altitude mode finds its equal in the list.
            this.toolStripComboGrid.SelectedItem = settings.CoordSystem;
            this.toolStripComboAltitude.SelectedItem = settings.AltitudeMode;
            // Written with the current culture, the same one double.TryParse uses in
            // toolStripTextQNH_Validating, so the text reads back as the same number.
            this.toolStripTextQNH.Text = settings.QNH.ToString();
            // A failed read stops before the FlightDetectConfig is set.
            this.toolStripButtonFlightEvents.Enabled = settings.FlightDetectConfig != null;
            this.toolStripButtonFlightEvents.Checked = settings.DetectFlightEvents;
            this.toolStripLabelInstrErr.Text = settings.InstrError.ShortFilename;
        }

        /// <summary>
        /// Every call makes a new child window without looking at the ones already open, so the
        /// same file can be shown more than once.
        /// </summary>
        public void LoadTrackFile(string filename)
        {
            AnalyzeForm form = new AnalyzeForm(filename, settings);
            // A track that fails to load has been reported and its window closed in the constructor.
            if (!form.IsDisposed)
            {
                // As an MDI child the window is listed in MdiChildren, which is how
                // settingsChanged reaches it later.
                form.MdiParent = this;
                form.Show();
            }
        }

        private void settingsChanged()
        {
            // OfType skips child windows of other types; with no AnalyzeForm open nothing happens,
            // and the change stays in settings until it is stored on close.
            foreach (AnalyzeForm form in this.MdiChildren.OfType<AnalyzeForm>())
            {
                form.SettingsChanged(settings);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            VersionManager versionManager = new VersionManager();
            versionManager.UpdateCheckCompleted += new VersionManager.UpdateCheckCompletedEventHandler(this.versionManager_UpdateCheckCompleted);
            // The result comes only through the handler subscribed above, so the subscription has
            // to be in place before the check starts.
            versionManager.CheckUpgradeBackground();
        }

        private void versionManager_UpdateCheckCompleted(object sender, VersionManager.UpdateCheckCompletedEventArgs e)
        {
            if (e.NewVersionAvailable)
            {
                this.toolStripStatusLabel.Text = "New version " + e.NewVersion + " available: " + VersionManager.UpgradeUrl;
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            config.Analysis analysis = SettingsManager.GetInstance().BLMSettings.Analysis;
            // SaveToSettingsFile copies the FlightDetectConfig, which a failed read left unset:
            // then the stored one is kept.
            if (settings.FlightDetectConfig == null)
            {
                settings.FlightDetectConfig = analysis.FlightDetect;
            }
            // Runs on every close, so each toolbar change of the session is stored, including
            // those made while no track was open.
            new BLMAnalyzeSettingsHelper().SaveToSettingsFile(analysis, settings);
        }

        private void openTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialogIGC.ShowDialog() == DialogResult.OK)
            {
                LoadTrackFile(openFileDialogIGC.FileName);
            }
        }

        private void batchAnalyzeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal and gets the advanced mode flag and the shared settings;
            // settingsChanged is not called after it closes.
            BatchAnalyzeForm form = new BatchAnalyzeForm(advancedModeToolStripMenuItem.Checked, this);
            form.LoadSettings(settings);
            form.ShowDialog();
        }

        private void checkSignatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new CheckSignatureForm().ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void advancedModeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Only visibility changes: a loaded instrument error stays in settings and keeps
            // acting on the tracks while its controls are hidden.
            bool advancedMode = advancedModeToolStripMenuItem.Checked;
            this.toolStripSeparatorInstrErr.Visible = advancedMode;
            this.toolStripButtonInstrErrLoad.Visible = advancedMode;
            this.toolStripButtonInstrErrNone.Visible = advancedMode;
            this.toolStripLabelInstrErr.Visible = advancedMode;
        }

        private void toolStripComboGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings.CoordSystem = (CoordSystem)toolStripComboGrid.SelectedItem;
            settingsChanged();
        }

        private void toolStripComboAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            settings.AltitudeMode = (AltitudeMode)toolStripComboAltitude.SelectedItem;
            settingsChanged();
        }

        private void toolStripTextQNH_Validating(object sender, CancelEventArgs e)
        {
            double qnh;
            // Parsing follows the current culture. On failure the text goes back to the stored
            // value and e.Cancel is left unset, so the field does not keep the focus and nothing
            // is passed on.
            if (!double.TryParse(toolStripTextQNH.Text, out qnh))
            {
                MessageBox.Show("QNH must be numeric!", "Invalid QNH", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                toolStripTextQNH.Text = settings.QNH.ToString();
                return;
            }
            settings.QNH = qnh;
            settingsChanged();
        }

        private void toolStripButtonUTC_Click(object sender, EventArgs e)
        {
            UTCShiftSelectionForm form = new UTCShiftSelectionForm();
            // The dialog takes and returns seconds but shows hours, e.g. 5400 s appears as 1.5;
            // Cancel leaves settings untouched.
            form.UTCOffset = settings.UTCOffset;
            if (form.ShowDialog() == DialogResult.OK)
            {
                settings.UTCOffset = form.UTCOffset;
                settingsChanged();
            }
        }

        private void toolStripButtonFlightEvents_CheckedChanged(object sender, EventArgs e)
        {
            settings.DetectFlightEvents = toolStripButtonFlightEvents.Checked;
            settingsChanged();
        }

        private void toolStripButtonInstrErrLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialogCFG.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // If the constructor throws, this assignment never happens, so the previous
                    // instrument error, its label and the track windows stay as they were.
                    settings.InstrError = new InstrumentError(openFileDialogCFG.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error loading instrument error file:\n" + ex.Message, "Error loading file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.toolStripLabelInstrErr.Text = settings.InstrError.ShortFilename;
                settingsChanged();
            }
        }

        private void toolStripButtonInstrErrNone_Click(object sender, EventArgs e)
        {
            // Replaced by an InstrumentError built without a file name, with the label cleared to
            // match.
            settings.InstrError = new InstrumentError();
            this.toolStripLabelInstrErr.Text = "";
            settingsChanged();
        }
    }
}
