namespace Zenvator.BalloonLogger.BLM
{
    partial class CheckSignatureForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckSignatureForm));
            this.dataGridStatus = new System.Windows.Forms.DataGridView();
            this.Filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pilot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSelectFiles = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.listMessages = new LoggerFileLib.AnalyzeMessageListBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).BeginInit();
            this.SuspendLayout();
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
            this.dataGridStatus.Location = new System.Drawing.Point(15, 41);
            this.dataGridStatus.Name = "dataGridStatus";
            this.dataGridStatus.ReadOnly = true;
            this.dataGridStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridStatus.Size = new System.Drawing.Size(532, 195);
            this.dataGridStatus.TabIndex = 1;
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
            this.buttonSelectFiles.Location = new System.Drawing.Point(15, 12);
            this.buttonSelectFiles.Name = "buttonSelectFiles";
            this.buttonSelectFiles.Size = new System.Drawing.Size(91, 23);
            this.buttonSelectFiles.TabIndex = 0;
            this.buttonSelectFiles.Text = "&Select Files...";
            this.buttonSelectFiles.UseVisualStyleBackColor = true;
            this.buttonSelectFiles.Click += new System.EventHandler(this.buttonSelectFiles_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(456, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(91, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "IGC Files (*.igc)|*.igc|All Files (*.*)|*.*";
            this.openFileDialog.Multiselect = true;
            // 
            // listMessages
            // 
            this.listMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listMessages.BackColor = System.Drawing.SystemColors.Control;
            this.listMessages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listMessages.FormattingEnabled = true;
            this.listMessages.Location = new System.Drawing.Point(15, 242);
            this.listMessages.Name = "listMessages";
            this.listMessages.Size = new System.Drawing.Size(532, 95);
            this.listMessages.TabIndex = 2;
            // 
            // CheckSignatureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(559, 351);
            this.Controls.Add(this.listMessages);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSelectFiles);
            this.Controls.Add(this.dataGridStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(575, 389);
            this.Name = "CheckSignatureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Check Signature";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridStatus;
        private System.Windows.Forms.Button buttonSelectFiles;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private LoggerFileLib.AnalyzeMessageListBox listMessages;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filename;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pilot;
    }
}
