using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SmartEnergySaver.Tests
{
    public class ActivityTests : PluginTest
    {
        [Fact]
        public void InactiveSecondsCountAndResetOnInput()
        {
            using (var hosted = new HostedPlugin())
            {
                var inactiveFor = hosted.Find<TextBox>("txtInactiveFor");
                hosted.Find<CheckBox>("chkActivity").Checked = true;
                Assert.True(HostedPlugin.WaitFor(() => int.TryParse(inactiveFor.Text, out var seconds) && seconds >= 1));

                // The pointer moved over the tab page through the X server, as by a user.
                var target = hosted.Tab.PointToScreen(new Point(hosted.Tab.Width / 2, hosted.Tab.Height / 2));
                foreach (var offset in new[] { 0, 5 })
                {
                    Process.Start("xdotool", "mousemove " + (target.X + offset) + " " + target.Y).WaitForExit();
                }
                Assert.True(HostedPlugin.WaitFor(() => inactiveFor.Text == "0", 900));

                HostedPlugin.Pump(1200);
                hosted.Find<CheckBox>("chkActivity").Checked = false;
                Assert.Equal("0", inactiveFor.Text);
            }
        }
    }
}
