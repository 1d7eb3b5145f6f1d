/*
 * Runs a batch analysis of chosen IGC track files and writes the selected exports (waypoint,
 * track, GPX and text files per track, plus one shared spreadsheet) into a destination folder.
 * LoadSettings seeds the grid, altitude, QNH, UTC offset and instrument error from an
 * AnalyzeSettings object, and LoadFiles or the file dialog fills the status list that the grid
 * binds to. The fields qnh, utcOffset and iErr hold the user's current choices; the
 * AnalyzeSettings property writes them into one settings object when processing starts.
 * buttonProcess_Click then loops over the status list on the UI thread, recording messages and a
 * status per file, and the message list shows the messages of the single selected row.
 */
using Zenvator.BalloonLogger.BLM.config;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Zenvator.BalloonLogger.LoggerFileLib;
using Zenvator.BalloonLogger.LoggerFileLib.Excel;
using Zenvator.BalloonLogger.LoggerFileLib.GPX;
using Zenvator.BalloonLogger.LoggerFileLib.IGC;
using Zenvator.BalloonLogger.LoggerFileLib.Text;
using CoordinateLib.CoordSystems;

namespace Zenvator.BalloonLogger.BLM
{
    public partial class BatchAnalyzeForm : Form
    {
        public BatchAnalyzeForm(bool advancedMode, MainForm mainForm)
        {
            // Designer setup must run first, because every statement below uses the controls it
            // creates.
            InitializeComponent();
            
            this.mainForm = mainForm;

            this.comboGrid.DataSource = SettingsManager.GetInstance().CoordSystems;

            // The array is kept in a field as well as bound, so the combo and the field share the
            // same AltitudeMode instances.
            this.altitudeModes = AltitudeMode.GetList();
            this.comboAltitude.DataSource = this.altitudeModes;

            this.processStatus = new List<ProcessStatus>();
            // Without this, binding the ProcessStatus list would add a column for every public
            // property beside the four designer columns.
            this.dataGridStatus.AutoGenerateColumns = false;

            this.iErr = new InstrumentError();
            checkDetectFlightEvents.Checked = false;

            // The instrument error controls are only shown in advanced mode; iErr is still created
            // and passed on either way.
            textInstrErr.Visible = advancedMode;
            buttonInstrErrLoad.Visible = advancedMode;
            buttonInstrErrNone.Visible = advancedMode;
            labelInstrErr.Visible = advancedMode;

            // Export choices and the destination folder are restored from the shared settings;
            // FormClosing writes the same six values back.
            BatchAnalyze batchAnalyze = SettingsManager.GetInstance().BLMSettings.BatchAnalyze;
            checkBoxExcel.Checked = batchAnalyze.ExportExcel;
            checkBoxPlt.Checked = batchAnalyze.ExportPlt;
            checkBoxWpt.Checked = batchAnalyze.ExportWpt;
            textDestination.Text = batchAnalyze.DestFolder;
            checkBoxBFAText.Checked = batchAnalyze.ExportBFAText;
            checkBoxGPX.Checked = batchAnalyze.ExportGpx;

            analyzeSettingsChanged();
            gridSelectionChanged();

            // At this point the file list is empty, so the Process button starts disabled.
            checkState(false);

            // Default settings, used until LoadSettings replaces them; the grid, altitude and QNH
            // values are taken from the controls and fields when processing starts.
            analyzeSettings = new AnalyzeSettings();

            Timer clockTimer = new Timer();
            clockTimer.Interval = 1000;
            clockTimer.Tick += new System.EventHandler(this.updateClock);
            clockTimer.Enabled = true;
            // The first tick comes one second after start, so the clock is filled right away.
            updateClock(null, null);
            // Released when the form closes; a running timer would keep the closed form alive.
            this.FormClosed += (sender, e) => clockTimer.Dispose();
        }

        /// <summary>
        /// utcOffset is in seconds and added to the current UTC time; for example, an offset of
        /// 7200 at 10:00:00 UTC shows 12:00:00 in the long time pattern.
        /// </summary>
        private void updateClock(object ob, EventArgs a)
        {
            DateTime dt = DateTime.UtcNow;
            dt = dt.AddSeconds(utcOffset);
            this.textBoxLocalTime.Text = dt.ToString("T");
        }

        /// <summary>
        /// Selects the combo entries equal to the given settings; if none matches, that combo keeps
        /// its current selection.
        /// </summary>
        public void LoadSettings(AnalyzeSettings analyzeSettings)
        {
            for (int i = 0; i < comboAltitude.Items.Count; i++)
            {
                if (((AltitudeMode) comboAltitude.Items[i]).Equals(analyzeSettings.AltitudeMode))
                {
                    comboAltitude.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < comboGrid.Items.Count; i++)
            {
                if (((CoordSystem) comboGrid.Items[i]).Equals(analyzeSettings.CoordSystem))
                {
                    comboGrid.SelectedIndex = i;
                    break;
                }
            }
            
            // The qnh field is set directly and not checked against the 950 to 1050 range; the
            // range is only enforced when the text box validates.
            qnh = analyzeSettings.QNH;
            textQNH.Text = analyzeSettings.QNH.ToString();

            utcOffset = analyzeSettings.UTCOffset;

            iErr = (InstrumentError)analyzeSettings.InstrError.Clone();
            // Flight event detection can only be switched on when the settings carry a detection
            // config.
            checkDetectFlightEvents.Enabled = analyzeSettings.FlightDetectConfig != null;
            checkDetectFlightEvents.Checked = analyzeSettings.DetectFlightEvents;
            textInstrErr.Text = iErr.ShortFilename;

            // The field holds the result of Clone, and the AnalyzeSettings getter later overwrites
            // its values from the controls.
            this.analyzeSettings = (AnalyzeSettings)analyzeSettings.Clone();
        }

        private void comboGrid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            analyzeSettingsChanged();
        }

        /// <summary>
        /// Enables QNH entry only for pressure based altitude modes; with no selection the box is
        /// left as it is.
        /// </summary>
        private void analyzeSettingsChanged()
        {
            AltitudeMode altMode = (AltitudeMode)comboAltitude.SelectedItem;
            if (altMode != null)
            {
                this.textQNH.Enabled = altMode.Source == AltitudeMode.AltitudeSource.Pressure;
            }
        }

        /// <summary>
        /// Returns true when the entry is rejected, which the Validating handler turns into
        /// e.Cancel, keeping focus in the box.
        /// </summary>
        private bool validateQNH()
        {
            double v;
            if (!double.TryParse(textQNH.Text, out v))
            {
                MessageBox.Show("QNH must be numeric!", "Invalid QNH", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            if (v < 950 || v > 1050)
            {
                MessageBox.Show("QNH out of range!\nQNH must be given in hPa", "Invalid QNH", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            // A value with decimals passes with a note; for example 1013.25 has a ceiling of 1014,
            // so the note shows and 1013.25 is still stored.
            if (Math.Ceiling(v) != v)
            {
                MessageBox.Show("QNH can be given in decimals, but be aware the\npilot can only enter integer values.", "QNH not integer", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            qnh = v;

            analyzeSettingsChanged();
            return false;
        }

        private void comboAltitude_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            analyzeSettingsChanged();
        }

        /// <summary>
        /// Locks every input while a batch runs; Process additionally needs a destination folder
        /// and at least one file.
        /// </summary>
        private void checkState(bool isrunning)
        {
            // The folder is only checked for being non-empty here; buttonProcess_Click checks that
            // it exists.
            buttonProcess.Enabled = (textDestination.Text != "" && processStatus.Count > 0) & !isrunning;

            checkBoxExcel.Enabled = !isrunning;
            checkBoxPlt.Enabled = !isrunning;
            checkBoxWpt.Enabled = !isrunning;
            buttonInstrErrLoad.Enabled = !isrunning;
            buttonInstrErrNone.Enabled = !isrunning;
            buttonSelectFiles.Enabled = !isrunning;
            buttonSetUTC.Enabled = !isrunning;
            comboAltitude.Enabled = !isrunning;
            comboGrid.Enabled = !isrunning;
            textQNH.Enabled = !isrunning;
            buttonSelectFolder.Enabled = !isrunning;
            buttonClose.Enabled = !isrunning;
            checkBoxBFAText.Enabled = !isrunning;
            checkBoxGPX.Enabled = !isrunning;

            // The QNH box stays disabled unless the altitude mode is pressure based.
            if (!isrunning)
            {
                analyzeSettingsChanged();
            }
        }

        /// <summary>
        /// checkState runs even when the dialog is cancelled, because the folder text may also have
        /// been typed by hand.
        /// </summary>
        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textDestination.Text = folderBrowserDialog.SelectedPath;
            }
            checkState(false);
        }

        private void buttonSelectFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadFiles(openFileDialog.FileNames);
            }
        }

        /// <summary>
        /// Replaces the whole list and rebinds it, so rows from an earlier selection and their
        /// messages are dropped; an empty array leaves Process disabled.
        /// </summary>
        public void LoadFiles(string[] files)
        {
            processStatus = new List<ProcessStatus>();

            foreach (string file in files)
            {
                processStatus.Add(new ProcessStatus(file));
            }
            // One progress step per file, advanced once per file in the processing loop.
            progressBar.Maximum = processStatus.Count;
            progressBar.Value = 0;

            dataGridStatus.DataSource = processStatus;
            dataGridStatus.Refresh();
            checkState(false);
        }

        /// <summary>
        /// Writes the current control and field values into the stored settings object and returns
        /// that same instance, so every read changes it.
        /// </summary>
        public AnalyzeSettings AnalyzeSettings
        {
            get
            {
                analyzeSettings.CoordSystem = (CoordSystem)comboGrid.SelectedItem;
                analyzeSettings.AltitudeMode = (AltitudeMode)comboAltitude.SelectedItem;
                analyzeSettings.QNH = qnh;
                analyzeSettings.InstrError = iErr;
                analyzeSettings.UTCOffset = utcOffset;
                analyzeSettings.DetectFlightEvents = this.checkDetectFlightEvents.Checked;

                return analyzeSettings;
            }
        }

        /// <summary>
        /// Runs on the UI thread: it checks the folder and any overwrites first, then processes
        /// each file and saves the spreadsheet last.
        /// </summary>
        private void buttonProcess_Click(object sender, EventArgs e)
        {
            string destFolder = textDestination.Text;
            List<string> existingFiles = new List<string>();

            // Read once, so all tracks in this run share the same settings object.
            AnalyzeSettings aset = this.AnalyzeSettings;

            progressBar.Value = 0;

            if (!Directory.Exists(textDestination.Text))
            {
                //Destination directory does not exist
                MessageBox.Show("The destination directory " + textDestination.Text + " does not exits!\nProcessing canceled.", "Direcotry not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // File names are collected for every enabled export whose output already exists, so
            // the user can confirm all overwrites in one dialog.
            if (checkBoxExcel.Checked && File.Exists(Path.Combine(destFolder, "logger.xlsx")))
            {
                existingFiles.Add("logger.xlsx");
            }
            foreach (ProcessStatus s in processStatus)
            {
                string pltfile = Path.GetFileNameWithoutExtension(s.ShortFilename) + ".plt";
                if (checkBoxPlt.Checked && File.Exists(Path.Combine(destFolder, pltfile)))
                {
                    existingFiles.Add(pltfile);
                }
                string wptfile = Path.GetFileNameWithoutExtension(s.ShortFilename) + ".wpt";
                if (checkBoxWpt.Checked && File.Exists(Path.Combine(destFolder, wptfile)))
                {
                    existingFiles.Add(wptfile);
                }
                string gpxfile = Path.GetFileNameWithoutExtension(s.ShortFilename) + ".gpx";
                if (checkBoxGPX.Checked && File.Exists(Path.Combine(destFolder, gpxfile)))
                {
                    existingFiles.Add(gpxfile);
                }
                string txtfile = Path.GetFileNameWithoutExtension(s.ShortFilename) + ".txt";
                if (checkBoxBFAText.Checked && File.Exists(Path.Combine(destFolder, txtfile)))
                {
                    existingFiles.Add(txtfile);
                }
            }
            if (existingFiles.Count > 0)
            {
                // Any answer other than Yes stops the run before any file is written.
                if (new ExistingFilesForm(destFolder, existingFiles.ToArray()).ShowDialog() != DialogResult.Yes)
                {
                    return;
                }
            }

            checkState(true);
            Application.UseWaitCursor = true;
            // Lets the disabled controls and wait cursor repaint before the long loop starts.
            Application.DoEvents();

            // One spreadsheet collects all tracks and is only written after the loop.
            ExcelListFile logger = new ExcelListFile(aset);
            bool hasErrors = false;
            //Hauptschleife: alle IGC files
            foreach (ProcessStatus s in processStatus)
            {
                // Cleared first so that, if the track cannot be read, old messages from an earlier
                // run do not stay next to the new error.
                s.Messages.Clear();

                s.Status = ProcessStatus.StatusEnum.Processing;

                string wptfile = Path.Combine(destFolder, Path.GetFileNameWithoutExtension(s.ShortFilename) + ".wpt");
                string pltfile = Path.Combine(destFolder, Path.GetFileNameWithoutExtension(s.ShortFilename) + ".plt");
                string gpxfile = Path.Combine(destFolder, Path.GetFileNameWithoutExtension(s.ShortFilename) + ".gpx");
                string bfafile = Path.Combine(destFolder, Path.GetFileNameWithoutExtension(s.ShortFilename) + ".txt");

                try
                {
                    // If reading the track fails, the outer catch records the error and this file
                    // gets none of its exports.
                    IgcTrack track = new IgcTrack(s.Filename, aset, true);
                    track.CalculateGroundSpeed();
                    s.PilotID = track.PilotID.ToString();
                    s.LoggerID = track.LoggerID;
                    // Replaces the list with the track's own messages; the export errors below are
                    // added to it.
                    s.Messages = track.GetMessages();
                    // Each export has its own try, so a failing writer adds an error message but
                    // the other exports of the same track still run.
                    try
                    {
                        if (checkBoxWpt.Checked)
                        {
                            new EventMarkWptFileCreator(track).CreateAndSave(wptfile);
                        }
                    }
                    catch (Exception ex)
                    {
                        s.Messages.Add(new AnalyzeMessageItem("Error creating waypoint file: " + ex.Message, AnalyzeMessageType.Error));
                    }
                    try
                    {
                        if (checkBoxPlt.Checked)
                        {
                            new TrackPltFileCreator(track).CreateAndSave(pltfile);
                        }
                    }
                    catch (Exception ex)
                    {
                        s.Messages.Add(new AnalyzeMessageItem("Error creating track file: " + ex.Message, AnalyzeMessageType.Error));
                    }
                    // Adding to the spreadsheet has no own catch; an exception here is reported as
                    // a track processing error and the GPX and text exports for this track are
                    // skipped.
                    if (checkBoxExcel.Checked)
                    {
                        logger.AddTrack(track);
                    }

                    try
                    {
                        if (checkBoxGPX.Checked)
                        {
                            GpxFile gf = new GpxFile(track);
                            gf.Save(gpxfile);
                        }
                    }
                    catch (Exception ex)
                    {
                        s.Messages.Add(new AnalyzeMessageItem("Error creating GPX file: " + ex.Message, AnalyzeMessageType.Error));
                    }

                    try
                    {
                        if (checkBoxBFAText.Checked)
                        {
                            BFATextFile tf = new BFATextFile(track);
                            tf.Save(bfafile);
                        }
                    }
                    catch (Exception ex)
                    {
                        s.Messages.Add(new AnalyzeMessageItem("Error creating BFA Text file: " + ex.Message, AnalyzeMessageType.Error));
                    }
                }
                catch (Exception exp)
                {
                    s.Messages.Add(new AnalyzeMessageItem("Error processing track: " + exp.Message, AnalyzeMessageType.Error));
                }
                // The row status comes from the most severe message, so one error message marks
                // the row as an error.
                s.SetStatusFromMessageType(s.Messages.GetWorstMessageType());

                s.Messages.Sort();

                // Warnings count as well: any status other than Ok leads to the final warning box.
                if (s.Status != ProcessStatus.StatusEnum.Ok)
                {
                    hasErrors = true;
                }
                // Refresh and DoEvents after each file keep the grid and progress bar updated,
                // since the loop blocks the UI thread.
                progressBar.Value++;
                this.Refresh();
                Application.DoEvents();
            }
            try
            {
                // Saved after all files so the spreadsheet holds every track that was added; a
                // failure here only shows a warning and does not change any row status.
                if (checkBoxExcel.Checked)
                {
                    logger.Save(Path.Combine(destFolder, @"logger.xlsx"));
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error saving Excel file:\n" + exp.Message, "Error saving Excel file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Application.UseWaitCursor = false;

            checkState(false);
            dataGridStatus.Refresh();
            // The message list is refreshed so it shows the new messages of the selected row.
            gridSelectionChanged();

            if (hasErrors)
            {
                MessageBox.Show("Processing completed\n\nSome tracks have warnings or errors. Please check the status list.", "Finished with exceptions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("Processing completed successfuly.", "Processing completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textQNH_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = validateQNH();
        }

        private void dataGridStatus_SelectionChanged(object sender, EventArgs e)
        {
            gridSelectionChanged();
        }

        /// <summary>
        /// Shows the messages of the selected row, and only when exactly one row is selected.
        /// </summary>
        private void gridSelectionChanged()
        {
            // The data source is removed before clearing, because a ListBox does not allow
            // changing Items while it is data bound.
            listMessages.DataSource = null;
            listMessages.Items.Clear();

            if (dataGridStatus.SelectedRows.Count != 1)
            {
                listMessages.Enabled = false;
                return;
            }
            if (dataGridStatus.SelectedRows[0].DataBoundItem is ProcessStatus)
            {
                ProcessStatus s = (ProcessStatus)dataGridStatus.SelectedRows[0].DataBoundItem;
                listMessages.DataSource = s.Messages;
                listMessages.Enabled = true;
                // No message is preselected.
                listMessages.SelectedIndex = -1;
            }
            else
            {
                listMessages.Enabled = false;
            }
        }

        /// <summary>
        /// Colors only the Status column: red for error, orange for warning, green for ok and black
        /// for anything else, such as processing.
        /// </summary>
        private void dataGridStatus_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridStatus.Columns[e.ColumnIndex].Name == "Status")
            {
                switch (((ProcessStatus)dataGridStatus.Rows[e.RowIndex].DataBoundItem).Status)
                {
                    case ProcessStatus.StatusEnum.Error:
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                    case ProcessStatus.StatusEnum.Warning:
                        e.CellStyle.ForeColor = Color.Orange;
                        break;
                    case ProcessStatus.StatusEnum.Ok:
                        e.CellStyle.ForeColor = Color.Green;
                        break;
                    default:
                        e.CellStyle.ForeColor = Color.Black;
                        break;
                }
            }
        }

        /// <summary>
        /// The dialog starts from the current offset; on OK the clock is updated at once instead of
        /// at the next timer tick.
        /// </summary>
        private void buttonSetUTC_Click(object sender, EventArgs e)
        {
            UTCShiftSelectionForm uTCShiftSelectionForm = new UTCShiftSelectionForm();
            uTCShiftSelectionForm.UTCOffset = utcOffset;
            if (uTCShiftSelectionForm.ShowDialog() == DialogResult.OK)
            {
                this.utcOffset = uTCShiftSelectionForm.UTCOffset;
                this.updateClock(null, null);
            }
        }

        private void BatchAnalyzeForm_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clears the current instrument error object itself rather than replacing it.
        /// </summary>
        private void buttonInstrErrNone_Click(object sender, EventArgs e)
        {
            iErr.Clear();
            textInstrErr.Text = "";
        }

        private void buttonInstrErrLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialogCFG.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // On a load error iErr and the shown file name stay as they were.
                    iErr = new InstrumentError(openFileDialogCFG.FileName);
                    textInstrErr.Text = iErr.ShortFilename;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error loading instrument error file:\n" + ex.Message, "Error loading file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Only the destination folder and export choices are written back; QNH, grid, altitude and
        /// UTC offset are not stored here.
        /// </summary>
        private void BatchAnalyzeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            BLMSettings settings = SettingsManager.GetInstance().BLMSettings;

            BatchAnalyze b = settings.BatchAnalyze;
            b.DestFolder = textDestination.Text;
            b.ExportWpt = checkBoxWpt.Checked;
            b.ExportPlt = checkBoxPlt.Checked;
            b.ExportExcel = checkBoxExcel.Checked;
            b.ExportGpx = checkBoxGPX.Checked;
            b.ExportBFAText = checkBoxBFAText.Checked;
        }

        private MainForm mainForm;  // Referenz auf MainForm; wird benötigt um Datei anzuzeigen

        private void dataGridStatus_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridStatus.Rows[e.RowIndex].DataBoundItem is ProcessStatus)
            {
                ProcessStatus ps = (ProcessStatus)dataGridStatus.Rows[e.RowIndex].DataBoundItem;
                // Without a main form the double-click does nothing.
                if (mainForm != null)
                {
                    mainForm.LoadTrackFile(ps.Filename);
                }
            }
        }
    }
}
