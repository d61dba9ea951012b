using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartEnergySaver.Tests
{
    public class HostTests : PluginTest
    {
        static ToolStripItem MenuEntry(HostedPlugin hosted, string text) =>
            hosted.Host.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Text == text);

        [Fact]
        public void StartShowsTabPageWithStatusLine()
        {
            using (var hosted = new HostedPlugin())
            {
                var tabs = hosted.Host.Controls.OfType<TabControl>().Single();
                Assert.Same(hosted.Tab, tabs.SelectedTab);
                Assert.Equal("SmartEnergySaver", hosted.Tab.Text);
                Assert.True(hosted.Find<Label>("lblStatus").Visible);
                Assert.Equal(SmartTools.CMainFunctions.DEFAULTSTATUS, hosted.Status);
            }
        }

        [Fact]
        public void OptionsWritesItsMessage()
        {
            using (var hosted = new HostedPlugin())
            {
                MenuEntry(hosted, "Optionen").PerformClick();
                Assert.Equal("Alle Einstellungen werden hier auf der Hauptseite vorgenommen.", hosted.Status);
            }
        }

        [Fact]
        public void AboutBoxShowsVersion()
        {
            using (var hosted = new HostedPlugin())
            {
                string shown = null;
                var closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    var about = Application.OpenForms.OfType<AboutForm>().FirstOrDefault();
                    if (about == null) return;
                    closer.Stop();
                    shown = string.Join("|", about.Controls.Cast<Control>().Select(control => control.Text));
                    about.Close();
                };
                closer.Start();
                MenuEntry(hosted, "Über").PerformClick();
                Assert.Contains("SmartEnergySaver", shown);
                Assert.Contains("Version 1.0.0", shown);
                Assert.Equal("1.0.0", hosted.Plugin.AppVersion);
            }
        }
    }
}
