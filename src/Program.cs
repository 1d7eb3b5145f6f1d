using System;
using System.Windows.Forms;


namespace Zenvator.BalloonLogger.BLM {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Settings and coordinate systems load before any form exists, so a failure here ends
            // the program without showing the main window.
            try {
                SettingsManager.GetInstance();
            } catch (Exception ex) {
                MessageBox.Show("Error loading configuration:\n" + ex.Message + "\nTerminating", "Error initializing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm());

            // Runs only after the main form closes. A failed save warns but does not stop
            // shutdown.
            try {
                SettingsManager.GetInstance().SaveConfig();
            } catch (Exception    ex) {
                MessageBox.Show("Error saving configuration:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
