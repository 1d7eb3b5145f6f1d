namespace Zenvator.BalloonLogger.BLM
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchAnalyzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkSignatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelGrid = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboGrid = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelAltitude = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboAltitude = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelQNH = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextQNH = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonUTC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFlightEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorInstrErr = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInstrErrLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInstrErrNone = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelInstrErr = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialogIGC = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogCFG = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(984, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openTrackToolStripMenuItem,
            this.batchAnalyzeToolStripMenuItem,
            this.checkSignatureToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openTrackToolStripMenuItem
            // 
            this.openTrackToolStripMenuItem.Name = "openTrackToolStripMenuItem";
            this.openTrackToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openTrackToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openTrackToolStripMenuItem.Text = "&Open Track...";
            this.openTrackToolStripMenuItem.Click += new System.EventHandler(this.openTrackToolStripMenuItem_Click);
            // 
            // batchAnalyzeToolStripMenuItem
            // 
            this.batchAnalyzeToolStripMenuItem.Name = "batchAnalyzeToolStripMenuItem";
            this.batchAnalyzeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.batchAnalyzeToolStripMenuItem.Text = "&Batch Analyze...";
            this.batchAnalyzeToolStripMenuItem.Click += new System.EventHandler(this.batchAnalyzeToolStripMenuItem_Click);
            // 
            // checkSignatureToolStripMenuItem
            // 
            this.checkSignatureToolStripMenuItem.Name = "checkSignatureToolStripMenuItem";
            this.checkSignatureToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.checkSignatureToolStripMenuItem.Text = "&Check Signature...";
            this.checkSignatureToolStripMenuItem.Click += new System.EventHandler(this.checkSignatureToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.advancedModeToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "&Settings";
            // 
            // advancedModeToolStripMenuItem
            // 
            this.advancedModeToolStripMenuItem.CheckOnClick = true;
            this.advancedModeToolStripMenuItem.Name = "advancedModeToolStripMenuItem";
            this.advancedModeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.advancedModeToolStripMenuItem.Text = "&Advanced Mode";
            this.advancedModeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.advancedModeToolStripMenuItem_CheckedChanged);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelGrid,
            this.toolStripComboGrid,
            this.toolStripSeparator2,
            this.toolStripLabelAltitude,
            this.toolStripComboAltitude,
            this.toolStripSeparator3,
            this.toolStripLabelQNH,
            this.toolStripTextQNH,
            this.toolStripSeparator4,
            this.toolStripButtonUTC,
            this.toolStripButtonFlightEvents,
            this.toolStripSeparatorInstrErr,
            this.toolStripButtonInstrErrLoad,
            this.toolStripButtonInstrErrNone,
            this.toolStripLabelInstrErr});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(984, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip";
            // 
            // toolStripLabelGrid
            // 
            this.toolStripLabelGrid.Name = "toolStripLabelGrid";
            this.toolStripLabelGrid.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabelGrid.Text = "Grid:";
            // 
            // toolStripComboGrid
            // 
            this.toolStripComboGrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboGrid.Name = "toolStripComboGrid";
            this.toolStripComboGrid.Size = new System.Drawing.Size(140, 25);
            this.toolStripComboGrid.SelectedIndexChanged += new System.EventHandler(this.toolStripComboGrid_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelAltitude
            // 
            this.toolStripLabelAltitude.Name = "toolStripLabelAltitude";
            this.toolStripLabelAltitude.Size = new System.Drawing.Size(52, 22);
            this.toolStripLabelAltitude.Text = "Altitude:";
            // 
            // toolStripComboAltitude
            // 
            this.toolStripComboAltitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboAltitude.Name = "toolStripComboAltitude";
            this.toolStripComboAltitude.Size = new System.Drawing.Size(110, 25);
            this.toolStripComboAltitude.SelectedIndexChanged += new System.EventHandler(this.toolStripComboAltitude_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelQNH
            // 
            this.toolStripLabelQNH.Name = "toolStripLabelQNH";
            this.toolStripLabelQNH.Size = new System.Drawing.Size(66, 22);
            this.toolStripLabelQNH.Text = "QNH [hPa]:";
            // 
            // toolStripTextQNH
            // 
            this.toolStripTextQNH.Name = "toolStripTextQNH";
            this.toolStripTextQNH.Size = new System.Drawing.Size(60, 25);
            this.toolStripTextQNH.Text = "1013.25";
            this.toolStripTextQNH.Validating += new System.ComponentModel.CancelEventHandler(this.toolStripTextQNH_Validating);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonUTC
            // 
            this.toolStripButtonUTC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUTC.Name = "toolStripButtonUTC";
            this.toolStripButtonUTC.Size = new System.Drawing.Size(78, 22);
            this.toolStripButtonUTC.Text = "UTC Offset...";
            this.toolStripButtonUTC.Click += new System.EventHandler(this.toolStripButtonUTC_Click);
            // 
            // toolStripButtonFlightEvents
            // 
            this.toolStripButtonFlightEvents.CheckOnClick = true;
            this.toolStripButtonFlightEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFlightEvents.Name = "toolStripButtonFlightEvents";
            this.toolStripButtonFlightEvents.Size = new System.Drawing.Size(79, 22);
            this.toolStripButtonFlightEvents.Text = "Flight Events";
            this.toolStripButtonFlightEvents.ToolTipText = "Detect takeoff and landing";
            this.toolStripButtonFlightEvents.CheckedChanged += new System.EventHandler(this.toolStripButtonFlightEvents_CheckedChanged);
            // 
            // toolStripSeparatorInstrErr
            // 
            this.toolStripSeparatorInstrErr.Name = "toolStripSeparatorInstrErr";
            this.toolStripSeparatorInstrErr.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparatorInstrErr.Visible = false;
            // 
            // toolStripButtonInstrErrLoad
            // 
            this.toolStripButtonInstrErrLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonInstrErrLoad.Name = "toolStripButtonInstrErrLoad";
            this.toolStripButtonInstrErrLoad.Size = new System.Drawing.Size(114, 22);
            this.toolStripButtonInstrErrLoad.Text = "Instrument Error...";
            this.toolStripButtonInstrErrLoad.ToolTipText = "Load instrument error file";
            this.toolStripButtonInstrErrLoad.Visible = false;
            this.toolStripButtonInstrErrLoad.Click += new System.EventHandler(this.toolStripButtonInstrErrLoad_Click);
            // 
            // toolStripButtonInstrErrNone
            // 
            this.toolStripButtonInstrErrNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonInstrErrNone.Name = "toolStripButtonInstrErrNone";
            this.toolStripButtonInstrErrNone.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonInstrErrNone.Text = "None";
            this.toolStripButtonInstrErrNone.ToolTipText = "No instrument error file";
            this.toolStripButtonInstrErrNone.Visible = false;
            this.toolStripButtonInstrErrNone.Click += new System.EventHandler(this.toolStripButtonInstrErrNone_Click);
            // 
            // toolStripLabelInstrErr
            // 
            this.toolStripLabelInstrErr.Name = "toolStripLabelInstrErr";
            this.toolStripLabelInstrErr.Size = new System.Drawing.Size(0, 22);
            this.toolStripLabelInstrErr.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 639);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(984, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // openFileDialogIGC
            // 
            this.openFileDialogIGC.Filter = "IGC File (*.igc)|*.igc|All Files (*.*)|*.*";
            // 
            // openFileDialogCFG
            // 
            this.openFileDialogCFG.FileName = "inst_cal.cfg";
            this.openFileDialogCFG.Filter = "Instrument Error File (*.cfg)|*.cfg|All Files (*.*)|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "BLM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTrackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem batchAnalyzeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkSignatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedModeToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabelGrid;
        private System.Windows.Forms.ToolStripComboBox toolStripComboGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelAltitude;
        private System.Windows.Forms.ToolStripComboBox toolStripComboAltitude;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabelQNH;
        private System.Windows.Forms.ToolStripTextBox toolStripTextQNH;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonUTC;
        private System.Windows.Forms.ToolStripButton toolStripButtonFlightEvents;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorInstrErr;
        private System.Windows.Forms.ToolStripButton toolStripButtonInstrErrLoad;
        private System.Windows.Forms.ToolStripButton toolStripButtonInstrErrNone;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInstrErr;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialogIGC;
        private System.Windows.Forms.OpenFileDialog openFileDialogCFG;
    }
}
