using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SmartEnergySaver.Tests
{
    public class CpuLoadTests : PluginTest
    {
        [Fact]
        public void LoadIsShownWhileTicked()
        {
            using (var hosted = new HostedPlugin())
            using (new CpuLoad())
            {
                var load = hosted.Find<NumericUpDown>("numCpuLoad");
                var bar = hosted.Find<ProgressBar>("progressCpuLoad");
                hosted.Find<CheckBox>("chkCpuUsage").Checked = true;
                Assert.True(HostedPlugin.WaitFor(() => load.Value > 0 && bar.Value == load.Value));

                hosted.Find<CheckBox>("chkCpuUsage").Checked = false;
                Assert.Equal(0, bar.Value);
            }
        }

        [Fact]
        public void SliderAndBoxFollowEachOther()
        {
            using (var hosted = new HostedPlugin())
            {
                var slider = hosted.Find<TrackBar>("trkCpuThreshold");
                var box = hosted.Find<NumericUpDown>("numCpuThreshold");
                slider.Value = 70;
                Assert.Equal(70, box.Value);
                Assert.Equal("70", XDocument.Load(HostedPlugin.SettingsFile).Root.Element("General").Element("CpuLoadThreshold").Value);

                box.Value = 30;
                Assert.Equal(30, slider.Value);
            }
        }
    }
}
