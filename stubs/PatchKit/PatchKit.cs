// Stand-in for PatchKit, the patcher the launcher installs and updates game clients with. Its web service
// can't be had here: apps come from a local source folder instead, one folder per app secret holding
// app.json ({"Name": ..., "LatestVersionId": ...}) and one folder of files per version id.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using PatchKit.Api.Models.Main;
using UnityEngine;

namespace PatchKit.Api.Models.Main
{
    public class App
    {
        public string Secret { get; set; }

        public string Name { get; set; }

        public int LatestVersionId { get; set; }
    }
}

namespace PatchKit.Api
{
    public class MainApiConnection
    {
        /// <summary>
        /// The local source the apps come from.
        /// </summary>
        public static string SourceFolder { get; set; } = Path.Combine(AppContext.BaseDirectory, "Patches");

        internal static string AppFolder(string secret) => Path.Combine(SourceFolder, secret);

        public Task<App> GetAppInfoAsync(string appSecret)
        {
            return Task.Run(() =>
            {
                var path = Path.Combine(AppFolder(appSecret), "app.json");
                if (string.IsNullOrEmpty(appSecret) || !File.Exists(path))
                    throw new InvalidOperationException("PatchKit: there is no app " + appSecret);
                var app = JsonSerializer.Deserialize<App>(File.ReadAllText(path));
                app.Secret = appSecret;
                return app;
            });
        }
    }
}

namespace PatchKit.Patching
{
    /// <summary>
    /// Installs the latest version of an app into a folder.
    /// </summary>
    public class AppUpdater
    {
        private readonly App _app;
        private readonly string _installFolder;

        public AppUpdater(App app, string installFolder)
        {
            _app = app;
            _installFolder = installFolder;
        }

        /// <summary>
        /// Replaces the installed files with those of the latest version, unless that version is installed;
        /// returns the version now installed.
        /// </summary>
        public Task<int> UpdateAsync(int installedVersionId, IProgress<double> progress, CancellationToken cancellation)
        {
            return Task.Run(() =>
            {
                if (installedVersionId == _app.LatestVersionId && Directory.Exists(_installFolder))
                {
                    progress?.Report(1d);
                    return installedVersionId;
                }

                var versionFolder = Path.Combine(Api.MainApiConnection.AppFolder(_app.Secret), _app.LatestVersionId.ToString());
                var files = Directory.GetFiles(versionFolder, "*", SearchOption.AllDirectories);
                var total = Math.Max(1L, files.Sum(f => new FileInfo(f).Length));
                long copied = 0;

                if (Directory.Exists(_installFolder))
                    Directory.Delete(_installFolder, true);
                foreach (var file in files)
                {
                    cancellation.ThrowIfCancellationRequested();
                    var target = Path.Combine(_installFolder, Path.GetRelativePath(versionFolder, file));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                    copied += new FileInfo(file).Length;
                    progress?.Report((double)copied / total);
                }
                progress?.Report(1d);
                return _app.LatestVersionId;
            }, cancellation);
        }
    }
}

namespace PatchKit.Unity.Patcher.UI
{
    /// <summary>
    /// The launcher's window without the system's frame; the draggable area moves the window.
    /// </summary>
    public class BorderlessWindow : MonoBehaviour
    {
        public Rect DraggableArea { get; set; }
    }
}
