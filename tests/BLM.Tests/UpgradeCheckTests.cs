using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zenvator.BalloonLogger.BLM;

namespace BLM.Tests
{
    public class UpgradeCheckTests
    {
        // BLM is version 2.1.0; the stand-in answers [NEW] only for a higher newest version
        [Theory]
        [InlineData("2.2.0", "2.2.0")]
        [InlineData("2.1.0", null)]
        public void CheckUpgradeBackground_ReportsOnlyHigherVersion(string newest, string expected)
        {
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpgradeServer.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + server + "\" http://localhost:18085/upgradecheck/ " + newest);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process process = Process.Start(info))
            {
                try
                {
                    // The first line comes once the listener has started
                    Assert.StartsWith("Listening", process.StandardOutput.ReadLine());

                    VersionManager.UpdateCheckCompletedEventArgs result = null;
                    VersionManager manager = new VersionManager();
                    manager.UpdateCheckCompleted += (sender, e) => result = e;
                    manager.CheckUpgradeBackground();

                    // The completed event is posted to the SynchronizationContext: a message loop
                    // if a form was created on this thread, else the thread pool
                    Stopwatch watch = Stopwatch.StartNew();
                    while (result == null && watch.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }

                    Assert.NotNull(result);
                    Assert.Equal(expected != null, result.NewVersionAvailable);
                    Assert.Equal(expected, result.NewVersion == null ? null : result.NewVersion.ToString());
                }
                finally
                {
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                }
            }
        }
    }
}
