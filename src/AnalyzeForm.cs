/*
 * Loads an IGC logger track into an IgcTrack analyzed with the given settings, and shows its
 * logger and pilot IDs, marker drops, declarations, optional flight events and sorted messages in
 * read-only grids and a list. LoadTrack fills the view, and SettingsChanged reanalyzes the same
 * track in place and then refreshes headers, grids and messages. The fields track, filename and
 * settings are shared by every handler, which reads track without null checks, so a track must
 * have loaded first. The PLT, GPX and text exports reread the file into a fresh track, while the
 * waypoint export and the copy buttons use the displayed one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zenvator.BalloonLogger.LoggerFileLib;
using Zenvator.BalloonLogger.LoggerFileLib.IGC;
using Zenvator.BalloonLogger.LoggerFileLib.GPX;
using Zenvator.BalloonLogger.LoggerFileLib.Text;

namespace Zenvator.BalloonLogger.BLM
{
    public class AnalyzeForm : System.Windows.Forms.Form
    {
        // Track name
        private string filename;

        // Track data
        private IgcTrack track;

        // Analyze settings
        private AnalyzeSettings settings;

        /// <summary>
        /// Only Dispose reads this container, and it is disposed there only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textFilename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textLoggerID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textPilot;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView goalList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView markerList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripSaveWaypoint;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveTrack;
        private System.Windows.Forms.ToolStripButton toolStripShowHeader;
        private System.Windows.Forms.ToolStripButton toolStripLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.OpenFileDialog openFileDialogIGC;
        private System.Windows.Forms.SaveFileDialog saveFileDialogWPT;
        private System.Windows.Forms.Button buttonCopyMarker;
        private System.Windows.Forms.Button buttonCopyDeclaration;
        private System.Windows.Forms.SaveFileDialog saveFileDialogPLT;
        private AnalyzeMessageListBox listMessages;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveGPX;
        private System.Windows.Forms.SaveFileDialog saveFileDialogGPX;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveBFAText;
        private System.Windows.Forms.SaveFileDialog saveFileDialogText;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn declGoal;
        private System.Windows.Forms.DataGridViewTextBoxColumn declAlt;
        /// <summary>
        /// updateColumnNames finds DeclPositionCoord1, DeclPositionCoord2 and DeclPositionAlt by
        /// their Name strings, so renaming a column's Name needs the matching string there changed
        /// too.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclPositionCoord1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclPositionCoord2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclPositionAlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Marker;
        private System.Windows.Forms.DataGridViewTextBoxColumn PID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        /// <summary>
        /// Position1, Position2 and Altitude are also looked up by Name in updateColumnNames.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Position1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Altitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Satellites;
        private System.Windows.Forms.DataGridView flightList;
        private System.Windows.Forms.Button buttonCopyFlight;
        private System.Windows.Forms.Label labelFlightList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Event;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalTime;
        /// <summary>
        /// FlightPosition1, FlightPosition2 and FlightAltitude are looked up by Name in
        /// updateColumnNames.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn FlightPosition1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlightPosition2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlightAltitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;

        /// <summary>
        /// settings is stored before LoadTrack runs, because updateColumnNames reads its units and
        /// coordinate headers.
        /// </summary>
        public AnalyzeForm(string filename, AnalyzeSettings settings)
        {
            this.settings = settings;

            InitializeComponent();

            // Auto generate only has to be deactivated once
            this.goalList.AutoGenerateColumns = false;
            // This runs before LoadTrack assigns any DataSource. Each grid is then kept to its
            // designer columns, which bind by DataPropertyName, instead of adding a column for
            // each public property of the bound items.
            this.markerList.AutoGenerateColumns = false;
            this.flightList.AutoGenerateColumns = false;

            // Load the track
            this.Text = "Analyze Track: " + Path.GetFileName(filename);
            // isNew is true here, so a track that fails to load closes this form instead of
            // leaving it empty.
            LoadTrack(filename, true);
        }

        // (Re)loads a track
        public void LoadTrack(string filename, bool isNew)
        {
            // Load the track
            try
            {
                // With load "extented" declarations
                track = new IgcTrack(filename, settings, true);
                // Ground speed is computed once per load. SettingsChanged does not call this
                // again.
                track.CalculateGroundSpeed();
            }
            catch (Exception ex)
            {
                // When the IgcTrack constructor throws, track and filename keep their previous
                // values, so on a reload the earlier track stays displayed.
                MessageBox.Show("Error loading track file: " + ex.Message, "Error loading file", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // If the form was freshly created, close it afterwards, otherwise just leave it open
                if (isNew)
                {
                    Close();
                }
                return;
            }

            // Store the name
            this.filename = filename;

            // Set track info
            textFilename.Text = filename;
            textLoggerID.Text = track.LoggerID;
            // PilotID is not a string, so it is converted with ToString.
            textPilot.Text = track.PilotID.ToString();

            // Update column names (format may have changed)
            updateColumnNames();

            // Attach track information
            goalList.DataSource = track.Declarations;
            // The grids bind to the track's own collections, so a later reanalysis of this track
            // object shows up after a Refresh.
            markerList.DataSource = track.Marks;
            updateFlightEventList();

            // Create the message list
            composeMessages();
        }

        /// <summary>
        /// Reanalyzes the already loaded track in place rather than rereading the file. The marker
        /// and goal grids only need a Refresh because their data sources stay the same objects. The
        /// flight list is rebound, because FlightEvents may now be a different object or null.
        /// </summary>
        public void SettingsChanged(AnalyzeSettings settings)
        {
            this.settings = settings;
            track.UpdateAnalyze(settings);
            updateColumnNames();
            markerList.Refresh();
            goalList.Refresh();
            updateFlightEventList();
            composeMessages();
        }

        // Updates the flight event list according to the track data and settings
        private void updateFlightEventList()
        {
            // If there are flight events make the list visible, otherwise hide it
            if (track.FlightEvents != null)
            {
                // Rebinding on every call picks up a new FlightEvents object after reanalysis.
                // When it is null, the grid keeps its old DataSource but is hidden with its label
                // and copy button.
                flightList.DataSource = track.FlightEvents;
                flightList.Visible = true;
                buttonCopyFlight.Visible = true;
                labelFlightList.Visible = true;
            }
            else
            {
                flightList.Visible = false;
                buttonCopyFlight.Visible = false;
                labelFlightList.Visible = false;
            }

        }

        // Update column names according to inline units and format
        private void updateColumnNames()
        {
            // With a UnitText of "m", for example, this header reads "Altitude [m]". The two
            // coordinate headers come from the selected coordinate system, because some systems
            // split a position differently across the two columns.
            markerList.Columns["Altitude"].HeaderText = "Altitude [" + settings.AltitudeMode.UnitText + "]";
            markerList.Columns["Position1"].HeaderText = settings.CoordSystem.Line1Header;
            markerList.Columns["Position2"].HeaderText = settings.CoordSystem.Line2Header;

            goalList.Columns["DeclPositionCoord1"].HeaderText = "Decl. Pos. " + settings.CoordSystem.Line1Header;
            goalList.Columns["DeclPositionCoord2"].HeaderText = "Decl. Pos. " + settings.CoordSystem.Line2Header;
            goalList.Columns["DeclPositionAlt"].HeaderText = "Decl. Pos. Altitude [" + settings.AltitudeMode.UnitText + "]";

            flightList.Columns["FlightAltitude"].HeaderText = "Altitude [" + settings.AltitudeMode.UnitText + "]";
            flightList.Columns["FlightPosition1"].HeaderText = settings.CoordSystem.Line1Header;
            flightList.Columns["FlightPosition2"].HeaderText = settings.CoordSystem.Line2Header;
        }

        // Gets the short name for a long path
        public string ShortFilename
        {
            // Returns the name without its directory, for example "flight7.igc" for a path ending
            // in "\logs\flight7.igc".
            get { return Path.GetFileName(filename); }
        }

        // Redo the message list on the track and settings
        private void composeMessages()
        {
            // A new message list is fetched and sorted by the messages' own ordering on every
            // call, and it replaces the previous DataSource.
            var messages = track.GetMessages();
            messages.Sort();
            listMessages.DataSource = messages;
        }

        // Show header tool
        private void toolStripShowHeader_Click(object sender, EventArgs e)
        {
            // The header dialog is modal and receives the currently displayed track.
            var form = new ShowHeaderForm(track);
            form.ShowDialog();
        }

        // Load new file tool
        private void toolStripLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialogIGC.ShowDialog() == DialogResult.OK)
            {
                // isNew is false, so a failed load shows the error and leaves this form open with
                // the previous track.
                LoadTrack(openFileDialogIGC.FileName, false);
            }
        }

        // Save as Ozi Waypoint file
        private void toolStripSaveWaypoint_Click(object sender, EventArgs e)
        {
            SaveAsWpt();
        }

        public void SaveAsWpt()
        {
            // The suggested name reuses the track's base name, so "flight7.igc" becomes
            // "flight7.wpt".
            saveFileDialogWPT.FileName = Path.GetFileNameWithoutExtension(filename) + ".wpt";
            if (saveFileDialogWPT.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // create waypoints from the event marks
                    new EventMarkWptFileCreator(track).CreateAndSave(saveFileDialogWPT.FileName);
                }
                catch (Exception ex)
                {
                    // Errors are reported as a warning and go no further, so the form stays
                    // usable.
                    MessageBox.Show("Error creating waypoint file:\n" + ex.Message, "Error creating file",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // Copy marks button
        private void buttonCopyMarker_Click(object sender, EventArgs e)
        {
            CopyMarks();
        }

        // Copy marks
        public void CopyMarks()
        {
            // Select all, put to clipboard, undo selection
            markerList.SelectAll();
            // GetClipboardContent returns null when no cells are selected, as in an empty grid,
            // and then the clipboard is left unchanged. ClipboardCopyMode is set to include the
            // header row.
            DataObject data = markerList.GetClipboardContent();
            if (data != null)
            {
                // Passing true keeps the data on the clipboard after the application exits.
                Clipboard.SetDataObject(data, true);
            }
            // Clearing the selection removes the full-grid highlight that SelectAll left behind.
            markerList.ClearSelection();
        }

        // Copy declarations button
        private void buttonCopyDeclaration_Click(object sender, EventArgs e)
        {
            CopyDeclarations();
        }

        // Copy declarations
        public void CopyDeclarations()
        {
            // Select all, put to clipboard, undo selection
            goalList.SelectAll();
            DataObject data = goalList.GetClipboardContent();
            if (data != null)
            {
                Clipboard.SetDataObject(data, true);
            }
            goalList.ClearSelection();
        }

        // Save track as OZI plt
        private void toolStripButtonSaveTrack_Click(object sender, EventArgs e)
        {
            SaveAsPlt();
        }

        // Save track as OZI plt
        public void SaveAsPlt()
        {
            // The file name is suggested the same way as for waypoints, with a ".plt" extension.
            saveFileDialogPLT.FileName = Path.GetFileNameWithoutExtension(filename) + ".plt";
            if (saveFileDialogPLT.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Create a new track object and reanalyze it. Otherwise the filting, etc would have been applied twice
                    var newTrack = new IgcTrack(track.Filename, settings, true);
                    // newTrack is read from track.Filename with the current settings and without
                    // CalculateGroundSpeed, independent of any reanalysis done on the displayed
                    // track.
                    new TrackPltFileCreator(newTrack).CreateAndSave(saveFileDialogPLT.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error creating track file:\n" + ex.Message, "Error creating file",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void toolStripButtonSaveGPX_Click(object sender, EventArgs e)
        {
            SaveAsGPX();
        }

        // Save track as GPX
        public void SaveAsGPX()
        {
            saveFileDialogGPX.FileName = Path.GetFileNameWithoutExtension(filename) + ".gpx";
            if (saveFileDialogGPX.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Create a new track object and reanalyze it. Otherwise the filting, etc would have been applied twice
                    var newTrack = new IgcTrack(track.Filename, settings, true);
                    // This is the same fresh-track approach as the PLT export, written through
                    // GpxFile.
                    new GpxFile(newTrack).Save(saveFileDialogGPX.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error creating GPX file:\n" + ex.Message, "Error creating file",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        public void SaveAsTXT()
        {
            saveFileDialogText.FileName = Path.GetFileNameWithoutExtension(filename) + ".txt";
            if (saveFileDialogText.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Create a new track object and reanalyze it. Otherwise the filting, etc would have been applied twice
                    var newTrack = new IgcTrack(track.Filename, settings, true);
                    // This writes the fresh track as a text file through BFATextFile.
                    new BFATextFile(newTrack).Save(saveFileDialogText.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error creating Text file:\n" + ex.Message, "Error creating file",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void toolStripButtonSaveBFAText_Click(object sender, EventArgs e)
        {
            SaveAsTXT();
        }

        // Copy flight events button
        private void buttonCopyFlight_Click(object sender, EventArgs e)
        {
            CopyFlightEvents();
        }

        // Copy flight evnets
        public void CopyFlightEvents()
        {
            // Select all, put to clipboard, undo selection
            flightList.SelectAll();
            // The flight grid uses the same select, copy and clear steps as the marker and
            // declaration grids.
            DataObject data = flightList.GetClipboardContent();
            if (data != null)
            {
                Clipboard.SetDataObject(data, true);
            }
            flightList.ClearSelection();
        }

        /// <summary>
        /// This follows the standard designer dispose pattern, and base.Dispose always runs after
        /// the container is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the three read-only grids with columns bound by DataPropertyName to property
        /// names of the bound items, so renaming such a property leaves its column empty. The "G"
        /// cell format shows dates with the general date and long time pattern. "N0" shows numbers
        /// rounded to whole units with group separators, so 1234.6 shows as "1,235" in an en-US
        /// culture. The toolbar icons and form icon come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalyzeForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.textFilename = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textLoggerID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textPilot = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.goalList = new System.Windows.Forms.DataGridView();
            this.GoalNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declGoal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeclPositionCoord1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeclPositionCoord2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeclPositionAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.markerList = new System.Windows.Forms.DataGridView();
            this.Marker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Position1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Position2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Altitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Satellites = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripShowHeader = new System.Windows.Forms.ToolStripButton();
            this.toolStripSaveWaypoint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveTrack = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveGPX = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveBFAText = new System.Windows.Forms.ToolStripButton();
            this.openFileDialogIGC = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogWPT = new System.Windows.Forms.SaveFileDialog();
            this.buttonCopyMarker = new System.Windows.Forms.Button();
            this.buttonCopyDeclaration = new System.Windows.Forms.Button();
            this.saveFileDialogPLT = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogGPX = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogText = new System.Windows.Forms.SaveFileDialog();
            this.flightList = new System.Windows.Forms.DataGridView();
            this.Event = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlightPosition1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlightPosition2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlightAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCopyFlight = new System.Windows.Forms.Button();
            this.labelFlightList = new System.Windows.Forms.Label();
            this.listMessages = new AnalyzeMessageListBox();
            ((System.ComponentModel.ISupportInitialize)(this.goalList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerList)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flightList)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "File";
            //
            // textFilename
            //
            this.textFilename.Location = new System.Drawing.Point(110, 6);
            this.textFilename.Name = "textFilename";
            this.textFilename.ReadOnly = true;
            this.textFilename.Size = new System.Drawing.Size(213, 20);
            this.textFilename.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Logger";
            //
            // textLoggerID
            //
            this.textLoggerID.Location = new System.Drawing.Point(110, 32);
            this.textLoggerID.Name = "textLoggerID";
            this.textLoggerID.ReadOnly = true;
            this.textLoggerID.Size = new System.Drawing.Size(68, 20);
            this.textLoggerID.TabIndex = 3;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(222, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pilot";
            //
            // textPilot
            //
            this.textPilot.Location = new System.Drawing.Point(255, 32);
            this.textPilot.Name = "textPilot";
            this.textPilot.ReadOnly = true;
            this.textPilot.Size = new System.Drawing.Size(68, 20);
            this.textPilot.TabIndex = 5;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Marker Drops";
            //
            // goalList
            //
            this.goalList.AllowUserToAddRows = false;
            this.goalList.AllowUserToDeleteRows = false;
            this.goalList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.goalList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.goalList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.goalList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoalNo,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.declGoal,
            this.declAlt,
            this.DeclPositionCoord1,
            this.DeclPositionCoord2,
            this.DeclPositionAlt});
            this.goalList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.goalList.Location = new System.Drawing.Point(52, 243);
            this.goalList.Name = "goalList";
            this.goalList.ReadOnly = true;
            this.goalList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.goalList.ShowEditingIcon = false;
            this.goalList.Size = new System.Drawing.Size(700, 144);
            this.goalList.TabIndex = 12;
            //
            // GoalNo
            //
            this.GoalNo.DataPropertyName = "GoalNo";
            this.GoalNo.HeaderText = "Goal";
            this.GoalNo.MinimumWidth = 50;
            this.GoalNo.Name = "GoalNo";
            this.GoalNo.ReadOnly = true;
            this.GoalNo.Width = 50;
            //
            // dataGridViewTextBoxColumn1
            //
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PID";
            this.dataGridViewTextBoxColumn1.HeaderText = "PID";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 50;
            //
            // dataGridViewTextBoxColumn2
            //
            this.dataGridViewTextBoxColumn2.DataPropertyName = "LocalTime";
            dataGridViewCellStyle1.Format = "G";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.HeaderText = "Local Time";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 120;
            //
            // declGoal
            //
            this.declGoal.DataPropertyName = "DeclaredGoal";
            this.declGoal.HeaderText = "Declared Goal";
            this.declGoal.Name = "declGoal";
            this.declGoal.ReadOnly = true;
            this.declGoal.Width = 120;
            //
            // declAlt
            //
            this.declAlt.DataPropertyName = "DeclaredAltitude";
            this.declAlt.HeaderText = "Declared Altitude";
            this.declAlt.Name = "declAlt";
            this.declAlt.ReadOnly = true;
            this.declAlt.Width = 120;
            //
            // DeclPositionCoord1
            //
            this.DeclPositionCoord1.DataPropertyName = "DeclPositionCoord1";
            this.DeclPositionCoord1.HeaderText = "Decl. Position";
            this.DeclPositionCoord1.Name = "DeclPositionCoord1";
            this.DeclPositionCoord1.ReadOnly = true;
            //
            // DeclPositionCoord2
            //
            this.DeclPositionCoord2.DataPropertyName = "DeclPositionCoord2";
            this.DeclPositionCoord2.HeaderText = "";
            this.DeclPositionCoord2.Name = "DeclPositionCoord2";
            this.DeclPositionCoord2.ReadOnly = true;
            //
            // DeclPositionAlt
            //
            this.DeclPositionAlt.DataPropertyName = "DeclPositionAlt";
            dataGridViewCellStyle2.Format = "N0";
            this.DeclPositionAlt.DefaultCellStyle = dataGridViewCellStyle2;
            this.DeclPositionAlt.HeaderText = "Decl. Pos. Alt.";
            this.DeclPositionAlt.Name = "DeclPositionAlt";
            this.DeclPositionAlt.ReadOnly = true;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 227);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Declarations";
            //
            // markerList
            //
            this.markerList.AllowUserToAddRows = false;
            this.markerList.AllowUserToDeleteRows = false;
            this.markerList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.markerList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.markerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.markerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Marker,
            this.PID,
            this.Time,
            this.Position1,
            this.Position2,
            this.Altitude,
            this.Satellites});
            this.markerList.Location = new System.Drawing.Point(52, 84);
            this.markerList.Name = "markerList";
            this.markerList.ReadOnly = true;
            this.markerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.markerList.Size = new System.Drawing.Size(700, 125);
            this.markerList.TabIndex = 9;
            //
            // Marker
            //
            this.Marker.DataPropertyName = "MarkerNo";
            this.Marker.HeaderText = "Marker";
            this.Marker.MinimumWidth = 50;
            this.Marker.Name = "Marker";
            this.Marker.ReadOnly = true;
            this.Marker.Width = 50;
            //
            // PID
            //
            this.PID.DataPropertyName = "PID";
            this.PID.HeaderText = "PID";
            this.PID.MinimumWidth = 50;
            this.PID.Name = "PID";
            this.PID.ReadOnly = true;
            this.PID.Width = 50;
            //
            // Time
            //
            this.Time.DataPropertyName = "LocalTime";
            dataGridViewCellStyle3.Format = "G";
            this.Time.DefaultCellStyle = dataGridViewCellStyle3;
            this.Time.HeaderText = "Local Time";
            this.Time.MinimumWidth = 120;
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Width = 120;
            //
            // Position1
            //
            this.Position1.DataPropertyName = "Coord1";
            this.Position1.HeaderText = "Position";
            this.Position1.MinimumWidth = 100;
            this.Position1.Name = "Position1";
            this.Position1.ReadOnly = true;
            //
            // Position2
            //
            this.Position2.DataPropertyName = "Coord2";
            this.Position2.HeaderText = "";
            this.Position2.MinimumWidth = 100;
            this.Position2.Name = "Position2";
            this.Position2.ReadOnly = true;
            //
            // Altitude
            //
            this.Altitude.DataPropertyName = "Altitude";
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.Altitude.DefaultCellStyle = dataGridViewCellStyle4;
            this.Altitude.HeaderText = "Altitude";
            this.Altitude.MinimumWidth = 100;
            this.Altitude.Name = "Altitude";
            this.Altitude.ReadOnly = true;
            //
            // Satellites
            //
            this.Satellites.DataPropertyName = "SatellitesString";
            this.Satellites.HeaderText = "Satellites";
            this.Satellites.MinimumWidth = 60;
            this.Satellites.Name = "Satellites";
            this.Satellites.ReadOnly = true;
            this.Satellites.Width = 60;
            //
            // toolStrip1
            //
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLoad,
            this.toolStripSeparator1,
            this.toolStripShowHeader,
            this.toolStripSaveWaypoint,
            this.toolStripButtonSaveTrack,
            this.toolStripButtonSaveGPX,
            this.toolStripButtonSaveBFAText});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(37, 503);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            //
            // toolStripLoad
            //
            this.toolStripLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLoad.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLoad.Image")));
            this.toolStripLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLoad.Name = "toolStripLoad";
            this.toolStripLoad.Size = new System.Drawing.Size(34, 36);
            this.toolStripLoad.Text = "toolStripButton4";
            this.toolStripLoad.Click += new System.EventHandler(this.toolStripLoad_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(34, 6);
            this.toolStripSeparator1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            //
            // toolStripShowHeader
            //
            this.toolStripShowHeader.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripShowHeader.Image = ((System.Drawing.Image)(resources.GetObject("toolStripShowHeader.Image")));
            this.toolStripShowHeader.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripShowHeader.Name = "toolStripShowHeader";
            this.toolStripShowHeader.Size = new System.Drawing.Size(34, 36);
            this.toolStripShowHeader.Text = "Display header";
            this.toolStripShowHeader.ToolTipText = "Display track header";
            this.toolStripShowHeader.Click += new System.EventHandler(this.toolStripShowHeader_Click);
            //
            // toolStripSaveWaypoint
            //
            this.toolStripSaveWaypoint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSaveWaypoint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSaveWaypoint.Image")));
            this.toolStripSaveWaypoint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSaveWaypoint.Name = "toolStripSaveWaypoint";
            this.toolStripSaveWaypoint.Size = new System.Drawing.Size(34, 36);
            this.toolStripSaveWaypoint.Text = "Ozi waypoints";
            this.toolStripSaveWaypoint.ToolTipText = "Save marks as Ozi waypoints";
            this.toolStripSaveWaypoint.Click += new System.EventHandler(this.toolStripSaveWaypoint_Click);
            //
            // toolStripButtonSaveTrack
            //
            this.toolStripButtonSaveTrack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveTrack.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveTrack.Image")));
            this.toolStripButtonSaveTrack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveTrack.Name = "toolStripButtonSaveTrack";
            this.toolStripButtonSaveTrack.Size = new System.Drawing.Size(34, 36);
            this.toolStripButtonSaveTrack.Text = "Ozi Track";
            this.toolStripButtonSaveTrack.ToolTipText = "Save track as Ozi track";
            this.toolStripButtonSaveTrack.Click += new System.EventHandler(this.toolStripButtonSaveTrack_Click);
            //
            // toolStripButtonSaveGPX
            //
            this.toolStripButtonSaveGPX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveGPX.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveGPX.Image")));
            this.toolStripButtonSaveGPX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveGPX.Name = "toolStripButtonSaveGPX";
            this.toolStripButtonSaveGPX.Size = new System.Drawing.Size(34, 36);
            this.toolStripButtonSaveGPX.Text = "Save as GPX";
            this.toolStripButtonSaveGPX.Click += new System.EventHandler(this.toolStripButtonSaveGPX_Click);
            //
            // toolStripButtonSaveBFAText
            //
            this.toolStripButtonSaveBFAText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveBFAText.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveBFAText.Image")));
            this.toolStripButtonSaveBFAText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveBFAText.Name = "toolStripButtonSaveBFAText";
            this.toolStripButtonSaveBFAText.Size = new System.Drawing.Size(34, 36);
            this.toolStripButtonSaveBFAText.Text = "Save as TXT for BFA scoring";
            this.toolStripButtonSaveBFAText.Click += new System.EventHandler(this.toolStripButtonSaveBFAText_Click);
            //
            // openFileDialogIGC
            //
            this.openFileDialogIGC.Filter = "IGC File (*.igc)|*.igc|All Files (*.*)|*.*";
            //
            // saveFileDialogWPT
            //
            this.saveFileDialogWPT.Filter = "Ozi Waypoint (*.wpt)|*.wpt|All Files (*.*)|*.*";
            //
            // buttonCopyMarker
            //
            this.buttonCopyMarker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyMarker.Image = ((System.Drawing.Image)(resources.GetObject("buttonCopyMarker.Image")));
            this.buttonCopyMarker.Location = new System.Drawing.Point(126, 58);
            this.buttonCopyMarker.Name = "buttonCopyMarker";
            this.buttonCopyMarker.Size = new System.Drawing.Size(23, 23);
            this.buttonCopyMarker.TabIndex = 8;
            this.buttonCopyMarker.UseVisualStyleBackColor = true;
            this.buttonCopyMarker.Click += new System.EventHandler(this.buttonCopyMarker_Click);
            //
            // buttonCopyDeclaration
            //
            this.buttonCopyDeclaration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyDeclaration.Image = ((System.Drawing.Image)(resources.GetObject("buttonCopyDeclaration.Image")));
            this.buttonCopyDeclaration.Location = new System.Drawing.Point(121, 217);
            this.buttonCopyDeclaration.Name = "buttonCopyDeclaration";
            this.buttonCopyDeclaration.Size = new System.Drawing.Size(23, 23);
            this.buttonCopyDeclaration.TabIndex = 11;
            this.buttonCopyDeclaration.UseVisualStyleBackColor = true;
            this.buttonCopyDeclaration.Click += new System.EventHandler(this.buttonCopyDeclaration_Click);
            //
            // saveFileDialogPLT
            //
            this.saveFileDialogPLT.Filter = "Ozi Track (*.plt)|*.plt|All Files (*.*)|*.*";
            //
            // saveFileDialogGPX
            //
            this.saveFileDialogGPX.Filter = "GPX file (*.gpx)|*.gpx|All Files (*.*)|*.*";
            //
            // saveFileDialogText
            //
            this.saveFileDialogText.Filter = "Text file (*.txt)|*.txt|All Files (*.*)|*.*";
            //
            // flightList
            //
            this.flightList.AllowUserToAddRows = false;
            this.flightList.AllowUserToDeleteRows = false;
            this.flightList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flightList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.flightList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.flightList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Event,
            this.LocalTime,
            this.FlightPosition1,
            this.FlightPosition2,
            this.FlightAltitude,
            this.Remark});
            this.flightList.Location = new System.Drawing.Point(52, 419);
            this.flightList.Name = "flightList";
            this.flightList.ReadOnly = true;
            this.flightList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.flightList.Size = new System.Drawing.Size(700, 74);
            this.flightList.TabIndex = 14;
            //
            // Event
            //
            this.Event.DataPropertyName = "EventCodeString";
            this.Event.HeaderText = "Event";
            this.Event.MinimumWidth = 50;
            this.Event.Name = "Event";
            this.Event.ReadOnly = true;
            this.Event.Width = 50;
            //
            // LocalTime
            //
            this.LocalTime.DataPropertyName = "DateTime";
            dataGridViewCellStyle5.Format = "G";
            this.LocalTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.LocalTime.HeaderText = "Local Time";
            this.LocalTime.MinimumWidth = 120;
            this.LocalTime.Name = "LocalTime";
            this.LocalTime.ReadOnly = true;
            this.LocalTime.Width = 120;
            //
            // FlightPosition1
            //
            this.FlightPosition1.DataPropertyName = "Coord1";
            this.FlightPosition1.HeaderText = "Position";
            this.FlightPosition1.MinimumWidth = 100;
            this.FlightPosition1.Name = "FlightPosition1";
            this.FlightPosition1.ReadOnly = true;
            //
            // FlightPosition2
            //
            this.FlightPosition2.DataPropertyName = "Coord2";
            this.FlightPosition2.HeaderText = "";
            this.FlightPosition2.MinimumWidth = 100;
            this.FlightPosition2.Name = "FlightPosition2";
            this.FlightPosition2.ReadOnly = true;
            //
            // FlightAltitude
            //
            this.FlightAltitude.DataPropertyName = "Altitude";
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.FlightAltitude.DefaultCellStyle = dataGridViewCellStyle6;
            this.FlightAltitude.HeaderText = "Altitude";
            this.FlightAltitude.MinimumWidth = 100;
            this.FlightAltitude.Name = "FlightAltitude";
            this.FlightAltitude.ReadOnly = true;
            //
            // Remark
            //
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "Remark";
            this.Remark.MinimumWidth = 140;
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 140;
            //
            // buttonCopyFlight
            //
            this.buttonCopyFlight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyFlight.Image = ((System.Drawing.Image)(resources.GetObject("buttonCopyFlight.Image")));
            this.buttonCopyFlight.Location = new System.Drawing.Point(212, 393);
            this.buttonCopyFlight.Name = "buttonCopyFlight";
            this.buttonCopyFlight.Size = new System.Drawing.Size(23, 23);
            this.buttonCopyFlight.TabIndex = 16;
            this.buttonCopyFlight.UseVisualStyleBackColor = true;
            this.buttonCopyFlight.Click += new System.EventHandler(this.buttonCopyFlight_Click);
            //
            // labelFlightList
            //
            this.labelFlightList.AutoSize = true;
            this.labelFlightList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFlightList.Location = new System.Drawing.Point(49, 403);
            this.labelFlightList.Name = "labelFlightList";
            this.labelFlightList.Size = new System.Drawing.Size(157, 13);
            this.labelFlightList.TabIndex = 15;
            this.labelFlightList.Text = "Flight Events (Detected in BLM)";
            //
            // listMessages
            //
            this.listMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listMessages.BackColor = System.Drawing.SystemColors.Control;
            this.listMessages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listMessages.FormattingEnabled = true;
            this.listMessages.Location = new System.Drawing.Point(350, 6);
            this.listMessages.Name = "listMessages";
            this.listMessages.Size = new System.Drawing.Size(402, 69);
            this.listMessages.TabIndex = 6;
            //
            // AnalyzeForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 503);
            this.Controls.Add(this.buttonCopyFlight);
            this.Controls.Add(this.labelFlightList);
            this.Controls.Add(this.flightList);
            this.Controls.Add(this.listMessages);
            this.Controls.Add(this.buttonCopyDeclaration);
            this.Controls.Add(this.buttonCopyMarker);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.goalList);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.markerList);
            this.Controls.Add(this.textPilot);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textLoggerID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textFilename);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(650, 350);
            this.Name = "AnalyzeForm";
            this.Text = "Analyze Track";
            ((System.ComponentModel.ISupportInitialize)(this.goalList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flightList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
