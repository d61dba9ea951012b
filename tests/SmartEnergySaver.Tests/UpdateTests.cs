using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SmartEnergySaver.Tests
{
    public class UpdateTests : PluginTest
    {
        /// <summary>Serves the given files on 127.0.0.1, for as long as it lives.</summary>
        sealed class UpdateServer : IDisposable
        {
            readonly HttpListener _Listener = new HttpListener();

            public UpdateServer(string version, byte[] mainFile)
            {
                var port = new Random().Next(20000, 40000);
                var address = "http://127.0.0.1:" + port + "/updates/";
                _Listener.Prefixes.Add(address);
                _Listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var context = _Listener.GetContext();
                            var body = context.Request.Url.AbsolutePath.EndsWith("/Version.txt") ? Encoding.ASCII.GetBytes(version + "\r\n")
                                : context.Request.Url.AbsolutePath.EndsWith("/SmartEnergySaver.dll") ? mainFile : null;
                            context.Response.StatusCode = body == null ? 404 : 200;
                            if (body != null) context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true }.Start();
                Environment.SetEnvironmentVariable("SMARTTOOLS_UPDATE_URL", address);
            }

            public void Dispose()
            {
                _Listener.Close();
                Environment.SetEnvironmentVariable("SMARTTOOLS_UPDATE_URL", null);
            }
        }

        [Fact]
        public void NewerVersionIsOfferedAndDownloaded()
        {
            var mainFile = Encoding.ASCII.GetBytes("new plug-in");
            var downloaded = HostedPlugin.SettingsFile.Replace("SmartEnergySaver.xml", "SmartEnergySaver.dll.update");
            using (new UpdateServer("1.0.1", mainFile))
            using (var hosted = new HostedPlugin())
            {
                var button = hosted.Find<Button>("btUpdate");
                hosted.Plugin.UpdateCheck();
                Assert.True(HostedPlugin.WaitFor(() => button.Visible));
                Assert.Equal("Update (1.0.1)", button.Text);

                button.PerformClick();
                Assert.True(HostedPlugin.WaitFor(() => hosted.Status.StartsWith("The update for this plugin has been downloaded.")));
                Assert.Equal(mainFile, File.ReadAllBytes(downloaded));
            }
            File.Delete(downloaded);
        }

        [Fact]
        public void SameVersionJustEndsTheActivity()
        {
            using (new UpdateServer("1.0.0", null))
            using (var hosted = new HostedPlugin())
            {
                hosted.Plugin.UpdateCheck();
                Assert.True(HostedPlugin.WaitFor(() => hosted.Status == SmartTools.CMainFunctions.DEFAULTSTATUS));
                HostedPlugin.Pump(300);
                Assert.False(hosted.Find<Button>("btUpdate").Visible);
            }
        }

        [Fact]
        public void UnreachableServerShowsTheError()
        {
            // Nothing listens on port 1 of this machine.
            Environment.SetEnvironmentVariable("SMARTTOOLS_UPDATE_URL", "http://127.0.0.1:1/");
            using (var hosted = new HostedPlugin())
            {
                hosted.Plugin.UpdateCheck();
                Assert.True(HostedPlugin.WaitFor(() => hosted.Status.StartsWith("An error occurred while checking for updates: ")));
                Assert.False(hosted.Find<Button>("btUpdate").Visible);
            }
            Environment.SetEnvironmentVariable("SMARTTOOLS_UPDATE_URL", null);
        }
    }
}
