/*
 * Shows a track's header values in a read-only Field/Data grid, with the file name above it and
 * the raw header text followed by the logbook below it.
 */
using Zenvator.BalloonLogger.LoggerFileLib;
using System.Windows.Forms;

namespace Zenvator.BalloonLogger.BLM {
    public partial class ShowHeaderForm : Form {
        public ShowHeaderForm(Track track) {
            InitializeComponent();

            this.headerList.Rows.Add(new object[] { "LoggerID", track.LoggerID });
            this.headerList.Rows.Add(new object[] { "PilotNo", track.PilotID.ToString() });
            this.headerList.Rows.Add(new object[] { "Logger Version", track.Version });
            this.headerList.Rows.Add(new object[] { "QNH", track.PilotQNH.ToString() });
            // Formatted with one decimal and a metre suffix, so 3 becomes 3.0m.
            this.headerList.Rows.Add(new object[] { "Instrument Error", track.InstrumentError.ToString("0.0") + "m" });

            this.textFilename.Text = track.Filename;
            this.textHeader.Text = track.Header + System.Environment.NewLine + track.Logbook;
        }

        private void headerList_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }
    }
}
