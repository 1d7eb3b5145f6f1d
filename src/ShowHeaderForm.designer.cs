using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM {
    public partial class ShowHeaderForm : Form {

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowHeaderForm));
            this.textFilename = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.headerList = new System.Windows.Forms.DataGridView();
            this.Field = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textHeader = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.headerList)).BeginInit();
            this.SuspendLayout();
            // 
            // textFilename
            // 
            this.textFilename.Location = new System.Drawing.Point(70, 12);
            this.textFilename.Name = "textFilename";
            this.textFilename.ReadOnly = true;
            this.textFilename.Size = new System.Drawing.Size(213, 20);
            this.textFilename.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "File";
            // 
            // headerList
            // 
            this.headerList.AllowUserToAddRows = false;
            this.headerList.AllowUserToDeleteRows = false;
            this.headerList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.headerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Field,
            this.Data});
            this.headerList.Location = new System.Drawing.Point(12, 39);
            this.headerList.Name = "headerList";
            this.headerList.ReadOnly = true;
            this.headerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.headerList.Size = new System.Drawing.Size(414, 131);
            this.headerList.TabIndex = 1;
            this.headerList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.headerList_CellContentClick);
            // 
            // Field
            // 
            this.Field.HeaderText = "Field";
            this.Field.MinimumWidth = 100;
            this.Field.Name = "Field";
            this.Field.ReadOnly = true;
            this.Field.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Field.Width = 120;
            // 
            // Data
            // 
            this.Data.HeaderText = "Data";
            this.Data.MinimumWidth = 100;
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data.Width = 200;
            // 
            // textHeader
            // 
            this.textHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textHeader.Location = new System.Drawing.Point(12, 176);
            this.textHeader.Multiline = true;
            this.textHeader.Name = "textHeader";
            this.textHeader.ReadOnly = true;
            this.textHeader.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textHeader.Size = new System.Drawing.Size(414, 98);
            this.textHeader.TabIndex = 2;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(351, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // ShowHeaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(438, 286);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.headerList);
            this.Controls.Add(this.textFilename);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(426, 300);
            this.Name = "ShowHeaderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Show Track Header";
            ((System.ComponentModel.ISupportInitialize)(this.headerList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private TextBox textFilename;
        private Label label1;
        private DataGridView headerList;
        private DataGridViewTextBoxColumn Field;
        private DataGridViewTextBoxColumn Data;
        private TextBox textHeader;
        private Button buttonClose;
    }
}
