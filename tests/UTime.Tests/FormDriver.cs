using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UTime.Tests {
    // Shows a MainForm in a working directory of its own and drives it as a user would.
    sealed class FormDriver : IDisposable {
        public readonly MainForm Form;

        public FormDriver(string configXml = null) {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            if (configXml != null) {
                File.WriteAllText("config.xml", configXml);
            }
            Form = new MainForm();
            Form.Show();
        }

        public T Get<T>(string field) {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        // Selects the tab that holds the button, so that the button can be clicked.
        public void Click(string button) {
            Button b = Get<Button>(button);
            Get<TabControl>("tab").SelectedTab = (TabPage)b.Parent;
            b.PerformClick();
        }

        public void Pump(Func<bool> done, int ms = 15000) {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Types the server, clicks the button and returns the messages once the text shows.
        public string Run(string tab, string server, string button, string text) {
            Get<ComboBox>(tab + "_cb_s").Text = server;
            Click(tab + button);
            TextBox messages = Get<TextBox>(tab + "_tb_m");
            Pump(() => messages.Text.Contains(text));
            return messages.Text;
        }

        // Sync, then Set after that fetch; returns the messages of the Set alone.
        public string SyncThenSet(string tab, string server) {
            Run(tab, server, "_b_sync", "[Info] Set Local Clock");
            Click(tab + "_b_clear");
            Click(tab + "_b_set");
            return Get<TextBox>(tab + "_tb_m").Text;
        }

        // Fetch from a server that never answers, Abort once it has the request, and return the
        // messages when the tab is enabled again.
        public string FetchThenAbort(string tab, string server, Action request) {
            Get<ComboBox>(tab + "_cb_s").Text = server;
            Click(tab + "_b_fetch");
            request();
            Click(tab + "_b_abort");
            Button fetch = Get<Button>(tab + "_b_fetch");
            Pump(() => fetch.Enabled);
            return Get<TextBox>(tab + "_tb_m").Text;
        }

        // The number in the message line that begins with the label.
        public static double Number(string messages, string label) {
            foreach (string line in messages.Split('\n')) {
                if (line.StartsWith(label)) {
                    return double.Parse(line.Substring(label.Length));
                }
            }
            throw new Exception("No line " + label);
        }

        // Each labelled time (UTC) lies within the last few seconds.
        public static void AssertRecent(string messages, params string[] labels) {
            foreach (string label in labels) {
                string time = messages.Substring(messages.IndexOf(label) + label.Length, 23);
                DateTime t = DateTime.ParseExact(time, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                Assert.InRange((DateTime.UtcNow - t).TotalSeconds, 0, 5);
            }
        }

        public void Dispose() {
            Form.Dispose();
        }
    }
}
