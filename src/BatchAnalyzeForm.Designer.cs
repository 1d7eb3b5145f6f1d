using Zenvator.BalloonLogger.LoggerFileLib;
using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM
{
    partial class BatchAnalyzeForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchAnalyzeForm));
            this.comboGrid = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboAltitude = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textQNH = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.checkBoxWpt = new System.Windows.Forms.CheckBox();
            this.checkBoxExcel = new System.Windows.Forms.CheckBox();
            this.textDestination = new System.Windows.Forms.TextBox();
            this.dataGridStatus = new System.Windows.Forms.DataGridView();
            this.buttonSelectFiles = new System.Windows.Forms.Button();
            this.buttonProcess = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.Filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pilot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxPlt = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxLocalTime = new System.Windows.Forms.TextBox();
            this.buttonSetUTC = new System.Windows.Forms.Button();
            this.textInstrErr = new System.Windows.Forms.TextBox();
            this.labelInstrErr = new System.Windows.Forms.Label();
            this.buttonInstrErrLoad = new System.Windows.Forms.Button();
            this.buttonInstrErrNone = new System.Windows.Forms.Button();
            this.openFileDialogCFG = new System.Windows.Forms.OpenFileDialog();
            this.listMessages = new Zenvator.BalloonLogger.LoggerFileLib.AnalyzeMessageListBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.checkBoxGPX = new System.Windows.Forms.CheckBox();
            this.checkBoxBFAText = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkDetectFlightEvents = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // comboGrid
            // 
            this.comboGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGrid.FormattingEnabled = true;
            this.comboGrid.Location = new System.Drawing.Point(113, 12);
            this.comboGrid.Name = "comboGrid";
            this.comboGrid.Size = new System.Drawing.Size(200, 21);
            this.comboGrid.TabIndex = 1;
            this.comboGrid.SelectedIndexChanged += new System.EventHandler(this.comboGrid_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Grid/Datum:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Altitude:";
            // 
            // comboAltitude
            // 
            this.comboAltitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAltitude.FormattingEnabled = true;
            this.comboAltitude.Location = new System.Drawing.Point(113, 39);
            this.comboAltitude.Name = "comboAltitude";
            this.comboAltitude.Size = new System.Drawing.Size(150, 21);
            this.comboAltitude.TabIndex = 3;
            this.comboAltitude.SelectedIndexChanged += new System.EventHandler(this.comboAltitude_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(283, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "QNH:";
            // 
            // textQNH
            // 
            this.textQNH.Location = new System.Drawing.Point(323, 40);
            this.textQNH.Name = "textQNH";
            this.textQNH.Size = new System.Drawing.Size(75, 20);
            this.textQNH.TabIndex = 5;
            this.textQNH.Validating += new System.ComponentModel.CancelEventHandler(this.textQNH_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Destination Folder:";
            // 
            // checkBoxWpt
            // 
            this.checkBoxWpt.AutoSize = true;
            this.checkBoxWpt.Checked = true;
            this.checkBoxWpt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWpt.Location = new System.Drawing.Point(113, 125);
            this.checkBoxWpt.Name = "checkBoxWpt";
            this.checkBoxWpt.Size = new System.Drawing.Size(161, 17);
            this.checkBoxWpt.TabIndex = 14;
            this.checkBoxWpt.Text = "Mark Ozi Waypoint File (wpt)";
            this.checkBoxWpt.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcel
            // 
            this.checkBoxExcel.AutoSize = true;
            this.checkBoxExcel.Checked = true;
            this.checkBoxExcel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExcel.Location = new System.Drawing.Point(461, 149);
            this.checkBoxExcel.Name = "checkBoxExcel";
            this.checkBoxExcel.Size = new System.Drawing.Size(71, 17);
            this.checkBoxExcel.TabIndex = 16;
            this.checkBoxExcel.Text = "Excel File";
            this.checkBoxExcel.UseVisualStyleBackColor = true;
            // 
            // textDestination
            // 
            this.textDestination.Location = new System.Drawing.Point(113, 171);
            this.textDestination.Name = "textDestination";
            this.textDestination.Size = new System.Drawing.Size(284, 20);
            this.textDestination.TabIndex = 18;
            // 
            // dataGridStatus
            // 
            this.dataGridStatus.AllowUserToAddRows = false;
            this.dataGridStatus.AllowUserToDeleteRows = false;
            this.dataGridStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Filename,
            this.Status,
            this.LoggerID,
            this.Pilot});
            this.dataGridStatus.Location = new System.Drawing.Point(15, 234);
            this.dataGridStatus.Name = "dataGridStatus";
            this.dataGridStatus.ReadOnly = true;
            this.dataGridStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridStatus.Size = new System.Drawing.Size(630, 213);
            this.dataGridStatus.TabIndex = 20;
            this.dataGridStatus.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridStatus_CellContentDoubleClick);
            this.dataGridStatus.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridStatus_CellFormatting);
            this.dataGridStatus.SelectionChanged += new System.EventHandler(this.dataGridStatus_SelectionChanged);
            // 
            // Filename
            // 
            this.Filename.DataPropertyName = "ShortFilename";
            this.Filename.HeaderText = "Filename";
            this.Filename.MinimumWidth = 150;
            this.Filename.Name = "Filename";
            this.Filename.ReadOnly = true;
            this.Filename.Width = 200;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.MinimumWidth = 75;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 75;
            // 
            // LoggerID
            // 
            this.LoggerID.DataPropertyName = "LoggerID";
            this.LoggerID.HeaderText = "LoggerID";
            this.LoggerID.MinimumWidth = 75;
            this.LoggerID.Name = "LoggerID";
            this.LoggerID.ReadOnly = true;
            this.LoggerID.Width = 75;
            // 
            // Pilot
            // 
            this.Pilot.DataPropertyName = "PilotID";
            this.Pilot.HeaderText = "Pilot";
            this.Pilot.MinimumWidth = 50;
            this.Pilot.Name = "Pilot";
            this.Pilot.ReadOnly = true;
            this.Pilot.Width = 50;
            // 
            // buttonSelectFiles
            // 
            this.buttonSelectFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectFiles.Location = new System.Drawing.Point(554, 10);
            this.buttonSelectFiles.Name = "buttonSelectFiles";
            this.buttonSelectFiles.Size = new System.Drawing.Size(91, 23);
            this.buttonSelectFiles.TabIndex = 22;
            this.buttonSelectFiles.Text = "&Select Files...";
            this.buttonSelectFiles.UseVisualStyleBackColor = true;
            this.buttonSelectFiles.Click += new System.EventHandler(this.buttonSelectFiles_Click);
            // 
            // buttonProcess
            // 
            this.buttonProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProcess.Location = new System.Drawing.Point(554, 37);
            this.buttonProcess.Name = "buttonProcess";
            this.buttonProcess.Size = new System.Drawing.Size(91, 23);
            this.buttonProcess.TabIndex = 23;
            this.buttonProcess.Text = "&Process";
            this.buttonProcess.UseVisualStyleBackColor = true;
            this.buttonProcess.Click += new System.EventHandler(this.buttonProcess_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(554, 66);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(91, 23);
            this.buttonClose.TabIndex = 24;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectFolder.Image")));
            this.buttonSelectFolder.Location = new System.Drawing.Point(398, 169);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(23, 23);
            this.buttonSelectFolder.TabIndex = 19;
            this.buttonSelectFolder.UseVisualStyleBackColor = true;
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "IGC Files (*.igc)|*.igc|All Files (*.*)|*.*";
            this.openFileDialog.Multiselect = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Generate:";
            // 
            // checkBoxPlt
            // 
            this.checkBoxPlt.AutoSize = true;
            this.checkBoxPlt.Checked = true;
            this.checkBoxPlt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPlt.Location = new System.Drawing.Point(279, 126);
            this.checkBoxPlt.Name = "checkBoxPlt";
            this.checkBoxPlt.Size = new System.Drawing.Size(111, 17);
            this.checkBoxPlt.TabIndex = 15;
            this.checkBoxPlt.Text = "Ozi Track File (plt)";
            this.checkBoxPlt.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Local Time:";
            // 
            // textBoxLocalTime
            // 
            this.textBoxLocalTime.Location = new System.Drawing.Point(113, 66);
            this.textBoxLocalTime.Name = "textBoxLocalTime";
            this.textBoxLocalTime.ReadOnly = true;
            this.textBoxLocalTime.Size = new System.Drawing.Size(50, 20);
            this.textBoxLocalTime.TabIndex = 7;
            // 
            // buttonSetUTC
            // 
            this.buttonSetUTC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSetUTC.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetUTC.Image")));
            this.buttonSetUTC.Location = new System.Drawing.Point(164, 65);
            this.buttonSetUTC.Name = "buttonSetUTC";
            this.buttonSetUTC.Size = new System.Drawing.Size(23, 23);
            this.buttonSetUTC.TabIndex = 8;
            this.buttonSetUTC.UseVisualStyleBackColor = true;
            this.buttonSetUTC.Click += new System.EventHandler(this.buttonSetUTC_Click);
            // 
            // textInstrErr
            // 
            this.textInstrErr.Location = new System.Drawing.Point(323, 67);
            this.textInstrErr.Name = "textInstrErr";
            this.textInstrErr.ReadOnly = true;
            this.textInstrErr.Size = new System.Drawing.Size(75, 20);
            this.textInstrErr.TabIndex = 10;
            // 
            // labelInstrErr
            // 
            this.labelInstrErr.AutoSize = true;
            this.labelInstrErr.Location = new System.Drawing.Point(233, 70);
            this.labelInstrErr.Name = "labelInstrErr";
            this.labelInstrErr.Size = new System.Drawing.Size(84, 13);
            this.labelInstrErr.TabIndex = 9;
            this.labelInstrErr.Text = "Instrument Error:";
            // 
            // buttonInstrErrLoad
            // 
            this.buttonInstrErrLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstrErrLoad.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstrErrLoad.Image")));
            this.buttonInstrErrLoad.Location = new System.Drawing.Point(399, 65);
            this.buttonInstrErrLoad.Name = "buttonInstrErrLoad";
            this.buttonInstrErrLoad.Size = new System.Drawing.Size(23, 23);
            this.buttonInstrErrLoad.TabIndex = 11;
            this.buttonInstrErrLoad.UseVisualStyleBackColor = true;
            this.buttonInstrErrLoad.Click += new System.EventHandler(this.buttonInstrErrLoad_Click);
            // 
            // buttonInstrErrNone
            // 
            this.buttonInstrErrNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInstrErrNone.Image = ((System.Drawing.Image)(resources.GetObject("buttonInstrErrNone.Image")));
            this.buttonInstrErrNone.Location = new System.Drawing.Point(423, 65);
            this.buttonInstrErrNone.Name = "buttonInstrErrNone";
            this.buttonInstrErrNone.Size = new System.Drawing.Size(23, 23);
            this.buttonInstrErrNone.TabIndex = 12;
            this.buttonInstrErrNone.UseVisualStyleBackColor = true;
            this.buttonInstrErrNone.Click += new System.EventHandler(this.buttonInstrErrNone_Click);
            // 
            // openFileDialogCFG
            // 
            this.openFileDialogCFG.FileName = "inst_cal.cfg";
            this.openFileDialogCFG.Filter = "Instrument Error File (*.cfg)|*.cfg|All Files (*.*)|*.*";
            // 
            // listMessages
            // 
            this.listMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listMessages.BackColor = System.Drawing.SystemColors.Control;
            this.listMessages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listMessages.FormattingEnabled = true;
            this.listMessages.Location = new System.Drawing.Point(15, 453);
            this.listMessages.Name = "listMessages";
            this.listMessages.Size = new System.Drawing.Size(630, 56);
            this.listMessages.TabIndex = 21;            
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(15, 205);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(630, 23);
            this.progressBar.TabIndex = 28;
            // 
            // checkBoxGPX
            // 
            this.checkBoxGPX.AutoSize = true;
            this.checkBoxGPX.Checked = true;
            this.checkBoxGPX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGPX.Location = new System.Drawing.Point(113, 148);
            this.checkBoxGPX.Name = "checkBoxGPX";
            this.checkBoxGPX.Size = new System.Drawing.Size(93, 17);
            this.checkBoxGPX.TabIndex = 29;
            this.checkBoxGPX.Text = "GPX File (gpx)";
            this.checkBoxGPX.UseVisualStyleBackColor = true;
            // 
            // checkBoxBFAText
            // 
            this.checkBoxBFAText.AutoSize = true;
            this.checkBoxBFAText.Checked = true;
            this.checkBoxBFAText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBFAText.Location = new System.Drawing.Point(279, 148);
            this.checkBoxBFAText.Name = "checkBoxBFAText";
            this.checkBoxBFAText.Size = new System.Drawing.Size(109, 17);
            this.checkBoxBFAText.TabIndex = 30;
            this.checkBoxBFAText.Text = "BFA Text File (txt)";
            this.checkBoxBFAText.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "Analyze:";
            // 
            // checkDetectFlightEvents
            // 
            this.checkDetectFlightEvents.AutoSize = true;
            this.checkDetectFlightEvents.Location = new System.Drawing.Point(113, 94);
            this.checkDetectFlightEvents.Name = "checkDetectFlightEvents";
            this.checkDetectFlightEvents.Size = new System.Drawing.Size(122, 17);
            this.checkDetectFlightEvents.TabIndex = 33;
            this.checkDetectFlightEvents.Text = "Detect Flight Events";
            this.checkDetectFlightEvents.UseVisualStyleBackColor = true;
            // 
            // BatchAnalyzeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(657, 534);
            this.Controls.Add(this.checkDetectFlightEvents);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkBoxBFAText);
            this.Controls.Add(this.checkBoxGPX);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.listMessages);
            this.Controls.Add(this.buttonInstrErrNone);
            this.Controls.Add(this.buttonInstrErrLoad);
            this.Controls.Add(this.buttonSetUTC);
            this.Controls.Add(this.labelInstrErr);
            this.Controls.Add(this.textBoxLocalTime);
            this.Controls.Add(this.textInstrErr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonSelectFolder);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonProcess);
            this.Controls.Add(this.buttonSelectFiles);
            this.Controls.Add(this.dataGridStatus);
            this.Controls.Add(this.textDestination);
            this.Controls.Add(this.checkBoxExcel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxPlt);
            this.Controls.Add(this.checkBoxWpt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textQNH);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboAltitude);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(573, 435);
            this.Name = "BatchAnalyzeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Batch Analyze Tracks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchAnalyzeForm_FormClosing);
            this.Load += new System.EventHandler(this.BatchAnalyzeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboGrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboAltitude;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textQNH;
        private System.Windows.Forms.Label label4;
        private Zenvator.BalloonLogger.LoggerFileLib.AltitudeMode[] altitudeModes;
        private System.Windows.Forms.CheckBox checkBoxWpt;
        private System.Windows.Forms.CheckBox checkBoxPlt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxExcel;
        private System.Windows.Forms.TextBox textDestination;
        private System.Windows.Forms.DataGridView dataGridStatus;
        private System.Collections.Generic.List<ProcessStatus> processStatus;
        private System.Windows.Forms.Button buttonSelectFiles;
        private System.Windows.Forms.Button buttonProcess;
        private System.Windows.Forms.Button buttonClose;
        private Zenvator.BalloonLogger.LoggerFileLib.AnalyzeSettings analyzeSettings;
        private System.Windows.Forms.Button buttonSelectFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private double qnh;
        private DataGridViewTextBoxColumn Filename;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn LoggerID;
        private DataGridViewTextBoxColumn Pilot;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxLocalTime;
        private System.Windows.Forms.Button buttonSetUTC;
        private int utcOffset;
        private System.Windows.Forms.TextBox textInstrErr;
        private System.Windows.Forms.Label labelInstrErr;
        private System.Windows.Forms.Button buttonInstrErrLoad;
        private System.Windows.Forms.Button buttonInstrErrNone;
        private Zenvator.BalloonLogger.LoggerFileLib.InstrumentError iErr;
        private System.Windows.Forms.OpenFileDialog openFileDialogCFG;
        private Zenvator.BalloonLogger.LoggerFileLib.AnalyzeMessageListBox listMessages;
        private System.Windows.Forms.ProgressBar progressBar;
        private CheckBox checkBoxGPX;
        private CheckBox checkBoxBFAText;
        private Label label7;
        private CheckBox checkDetectFlightEvents;
    }
}
