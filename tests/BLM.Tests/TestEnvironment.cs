using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

        // A designer field of a form
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>
    /// Answers each modal window (message box or dialog) that opens while it runs, as a user
    /// would: a timer's ticks run inside the modal loop. Mono's message box is a Form too.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer();
        public readonly List<Form> Shown = new List<Form>();

        public DialogAnswerer(DialogResult answer, Action<Form> look = null)
        {
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !Shown.Contains(f)).ToList())
                {
                    Shown.Add(form);
                    if (look != null)
                    {
                        look(form);
                    }
                    form.DialogResult = answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
