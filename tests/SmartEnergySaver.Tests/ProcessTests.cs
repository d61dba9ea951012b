using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SmartEnergySaver.Tests
{
    public class ProcessTests : PluginTest
    {
        static string[] SavedProcessList() =>
            XDocument.Load(HostedPlugin.SettingsFile).Root.Element("ProcessList").Descendants("Key").Select(key => key.Value).ToArray();

        [Fact]
        public void RowOfARunningProgramTurnsGreen()
        {
            var program = Path.Combine(Path.GetTempPath(), "Ses-Sleeper-" + Process.GetCurrentProcess().Id);
            File.Copy("/bin/sleep", program, true);
            using (var hosted = new HostedPlugin())
            {
                // Listed in another case than the executable's name, which the match ignores.
                hosted.DropFiles(program.ToLowerInvariant());
                hosted.Find<CheckBox>("chkProcess").Checked = true;
                var row = hosted.Find<ListView>("lvwProcesses").Items[0];
                HostedPlugin.Pump(600);
                Assert.NotEqual(Color.LightGreen, row.BackColor);

                using (var running = Process.Start(program, "30"))
                {
                    Assert.True(HostedPlugin.WaitFor(() => row.BackColor == Color.LightGreen));
                    Assert.True(hosted.MainFunctions.IsAnyProcessActive);
                    running.Kill();
                    running.WaitForExit();
                }
                Assert.True(HostedPlugin.WaitFor(() => row.BackColor != Color.LightGreen));
                Assert.False(hosted.MainFunctions.IsAnyProcessActive);
            }
            File.Delete(program);
        }

        [Fact]
        public void DropRefusesADuplicateNameAndIgnoresDataWithoutFiles()
        {
            using (var hosted = new HostedPlugin())
            {
                hosted.DropFiles("/usr/bin/tool.exe");
                hosted.DropFiles("/opt/other/TOOL.exe", "/opt/other/new.exe");
                Assert.Contains("'TOOL.exe'", hosted.Status);
                hosted.Drop(new DataObject(DataFormats.Text, "/opt/text.exe"));
                Assert.Equal(new[] { "/usr/bin/tool.exe", "/opt/other/new.exe" }, SavedProcessList());
                Assert.Equal(2, hosted.Find<ListView>("lvwProcesses").Items.Count);
            }
        }

        [Fact]
        public void ContextMenuRemovesSelectedRows()
        {
            using (var hosted = new HostedPlugin())
            {
                var list = hosted.Find<ListView>("lvwProcesses");
                hosted.DropFiles("/opt/a.exe", "/opt/b.exe", "/opt/c.exe");
                list.ContextMenuStrip.Show(list, new Point(10, 30));
                Assert.False(list.ContextMenuStrip.Visible);

                list.Items[0].Selected = true;
                list.Items[2].Selected = true;
                list.ContextMenuStrip.Show(list, new Point(10, 30));
                Assert.True(list.ContextMenuStrip.Visible);
                list.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal(new[] { "/opt/b.exe" }, list.Items.Cast<ListViewItem>().Select(row => row.Text));
                Assert.Equal(new[] { "/opt/b.exe" }, SavedProcessList());
            }
        }
    }
}
