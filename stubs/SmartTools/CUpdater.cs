// Stand-in for the SmartTools host's updater: reads the version file on the update server and
// downloads a plug-in's main file beside it, for the host to put in place at its next start.
// The environment variable SMARTTOOLS_UPDATE_URL replaces the base address the plug-in names.
using System;
using System.IO;
using System.Net;

namespace SmartTools
{
    public class CUpdater
    {
        /// <summary>Suffix of a downloaded main file until the host puts it in place.</summary>
        public const string UPDATESUFFIX = ".update";

        readonly string _AppVersion, _BaseAddress, _MainFileLocation, _VersionFileName, _MainFileName;

        public event Action<string> OnError;
        public event Action OnNoNewVersion;
        public event Action<string> OnNewVersion;
        public event Action OnMainFileDownloaded;

        /// <param name="p_Unused">Left empty by the plug-in; this stand-in does not use it.</param>
        public CUpdater(string p_AppVersion, string p_BaseAddress, string p_MainFileLocation, string p_VersionFileName, string p_Unused, string p_MainFileName)
        {
            _AppVersion = p_AppVersion;
            _BaseAddress = Environment.GetEnvironmentVariable("SMARTTOOLS_UPDATE_URL") ?? p_BaseAddress;
            _MainFileLocation = p_MainFileLocation;
            _VersionFileName = p_VersionFileName;
            _MainFileName = p_MainFileName;
        }

        /// <summary>
        /// Runs asynchronously; the events are raised on the calling (UI) thread.
        /// </summary>
        public async void CheckUpdate()
        {
            Version onlineVersion;
            try
            {
                using (var client = new WebClient())
                {
                    onlineVersion = new Version((await client.DownloadStringTaskAsync(_BaseAddress + _VersionFileName)).Trim());
                }
            }
            catch (Exception ex)
            {
                OnError?.Invoke(ex.Message);
                return;
            }
            if (onlineVersion > new Version(_AppVersion)) OnNewVersion?.Invoke(onlineVersion.ToString());
            else OnNoNewVersion?.Invoke();
        }

        public async void GetMainFile()
        {
            try
            {
                using (var client = new WebClient())
                {
                    await client.DownloadFileTaskAsync(_BaseAddress + _MainFileName,
                        Path.Combine(Path.GetDirectoryName(_MainFileLocation), _MainFileName + UPDATESUFFIX));
                }
            }
            catch (Exception ex)
            {
                OnError?.Invoke(ex.Message);
                return;
            }
            OnMainFileDownloaded?.Invoke();
        }
    }
}
