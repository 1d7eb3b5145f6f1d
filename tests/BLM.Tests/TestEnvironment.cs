using System;
using System.IO;
using Xunit;

// Forms, the settings singleton, the clipboard and the current directory are shared by all tests
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BLM.Tests
{
    /// <summary>
    /// Runs the tests as the program runs: in the folder that holds CoordSystems.xml, with
    /// settings saved to a temporary folder instead of the user's.
    /// </summary>
    internal static class TestEnvironment
    {
        static TestEnvironment()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string config = Path.Combine(Path.GetTempPath(), "BLM.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(config);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        }

        // Call before the first use of SettingsManager
        public static void Init()
        {
        }

        public static string DataFile(string name)
        {
            Init();
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static string NewTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "BLM.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
