/*
 * Starts the application. It first loads settings and coordinate systems and quits with an error
 * box if that throws. It then stops on an expired version, warns inside the warning window, runs
 * the main form, and saves settings once the form closes.
 */
using System;
using System.Windows.Forms;


namespace Zenvator.BalloonLogger.BLM {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            try {
                // Builds the settings singleton up front so later GetInstance calls reuse it; a
                // failure here ends the program before any window opens.
                SettingsManager.GetInstance();
            } catch (Exception ex) {
                MessageBox.Show("Error loading configuration:\n" + ex.Message + "\nTerminating", "Error initializing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Checked after SetCompatibleTextRenderingDefault, which must come before the first
            // window.
            if (DateTime.Today > VersionManager.ExpiryDate) {
                MessageBox.Show("This version of BLM expired on " + VersionManager.ExpiryDate.ToShortDateString() + ".\nThe new version is available at " + VersionManager.UpgradeUrl, "Version expired", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only while not yet expired, so this warns during the days between WarnDate
            // and ExpiryDate and then continues.
            if (DateTime.Today > VersionManager.WarnDate) {
                MessageBox.Show("This version of BLM expires on " + VersionManager.ExpiryDate.ToShortDateString() + ".\nThe new version is available at " + VersionManager.UpgradeUrl, "Version expires soon", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Application.Run(new MainForm());

            // Runs after the main form closes; a save failure is only reported, not rethrown.
            try {
                SettingsManager.GetInstance().SaveConfig();
            } catch (Exception ex) {
                MessageBox.Show("Error saving configuration:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
