using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SmartTools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartEnergySaver.Tests
{
    /// <summary>
    /// The plug-in started as the host starts it: a new CMainFunctions as in a new process, the host
    /// window shown and Initialize called from it. Disposing closes the window as a user does.
    /// </summary>
    sealed class HostedPlugin : IDisposable
    {
        public static readonly string SettingsFile = Path.Combine(Path.GetDirectoryName(typeof(PluginForm).Assembly.Location), "SmartEnergySaver.xml");

        public readonly PluginForm Plugin;
        public readonly HostForm Host;
        public readonly TabPage Tab;

        public HostedPlugin()
        {
            typeof(CMainFunctions).GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Plugin = new PluginForm();
            Host = new HostForm(Plugin);
            Tab = (TabPage)Plugin.ReturnPluginTab();
            Host.Show();
            Pump(200);
        }

        public CMainFunctions MainFunctions => CMainFunctions.GetInstance();

        public T Find<T>(string name) where T : Control => (T)Tab.Controls.Find(name, true).Single();

        public string Status => Find<Label>("lblStatus").Text;

        public void DropFiles(params string[] files) => Drop(new DataObject(DataFormats.FileDrop, files));

        public void Drop(IDataObject data)
        {
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<ListView>("lvwProcesses"), new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        /// <summary>Runs the window's messages and timers until the condition holds; false on timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) return false;
                Pump(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        public void Dispose()
        {
            Host.Close();
            Host.Dispose();
            Plugin.Dispose();
        }
    }

    /// <summary>
    /// Every test starts with no settings file and a fresh plan list in the powercfg stand-in.
    /// </summary>
    public abstract class PluginTest
    {
        protected static readonly string PowercfgState = Environment.GetEnvironmentVariable("POWERCFG_STATE");

        protected PluginTest()
        {
            File.Delete(HostedPlugin.SettingsFile);
            if (Directory.Exists(PowercfgState)) Directory.Delete(PowercfgState, true);
        }

        protected static string Powercfg(string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo("powercfg", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
