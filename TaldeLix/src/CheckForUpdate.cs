using System;
using System.Configuration;
using System.IO;
using System.Net;

namespace TaldeLix
{
    /// <summary>What the update server says: the newest version and where its installer is.</summary>
    public class DownloadedVersionInfo
    {
        public bool error;
        public Version latestVersion;
        public string installerUrl = "";
    }

    /// <summary>Where the downloaded installer was saved.</summary>
    public class DownloadInstallerInfo
    {
        public bool error;
        public string path;
    }

    /// <summary>
    /// Looks for a newer version at the "updateurl" appSetting: a text whose first line is the
    /// version and whose second line is the installer's address. The fetch and the download run in
    /// the background; their results reach the owner on the window's thread.
    /// </summary>
    public class CheckForUpdate
    {
        readonly Welcome owner;

        public CheckForUpdate(Welcome owner)
        {
            this.owner = owner;
        }

        public void OnCheckForUpdate()
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += (sender, e) =>
            {
                DownloadedVersionInfo info = new DownloadedVersionInfo();
                try
                {
                    string[] lines = e.Result.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    info.latestVersion = new Version(lines[0].Trim());
                    info.installerUrl = lines[1].Trim();
                }
                catch (Exception)
                {
                    info.error = true;
                }
                if (owner.OnCheckForUpdateFinished(info))
                    DownloadInstaller(info.installerUrl);
            };
            client.DownloadStringAsync(new Uri(ConfigurationManager.AppSettings["updateurl"]));
        }

        void DownloadInstaller(string url)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(url).LocalPath));
            WebClient client = new WebClient();
            client.DownloadFileCompleted += (sender, e) =>
                owner.OnDownloadInstallerFinished(new DownloadInstallerInfo { error = e.Error != null || e.Cancelled, path = path });
            client.DownloadFileAsync(new Uri(url), path);
        }
    }
}
