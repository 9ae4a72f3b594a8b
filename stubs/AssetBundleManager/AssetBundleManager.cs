// Stand-in for the AssetBundleManager asset: a bundle is there when the source the config names holds it, as a
// folder or file (a local folder, or a URL on this machine). The art of the bundles can't be had here, so every
// asset of a bundle that is there comes back as a blank placeholder of its name.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

namespace AssetBundles
{
    public static class AssetBundleManager
    {
        public enum LogMode
        {
            All,
            JustErrors,
        }

        private static readonly HttpClient Client = new HttpClient();
        private static readonly ConcurrentDictionary<string, Task<bool>> Bundles = new ConcurrentDictionary<string, Task<bool>>();
        private static string _source;

        public static LogMode LoggingMode { get; set; } = LogMode.All;

        public static void SetSourceAssetBundleURL(string url)
        {
            _source = url;
            Bundles.Clear();
        }

        /// <summary>
        /// Checks the source; the routine ends once it is known whether it can be read.
        /// </summary>
        public static IEnumerator Initialize()
        {
            var check = Task.Run(() => IsSourceReadable());
            while (!check.IsCompleted)
                yield return null;
            if (!check.Result)
                Debug.LogError("AssetBundleManager: the bundle source can't be read: " + _source);
        }

        public static void LoadAssetBundle(string bundleName) => Load(bundleName);

        public static bool IsLoaded(string bundleName) => Bundles.TryGetValue(bundleName, out var load) && load.IsCompleted && load.Result;

        public static async Task<(T asset, bool loaded)> GetAsset<T>(string bundleName, string assetName) where T : UnityEngine.Object
        {
            if (!await Load(bundleName))
                return (null, false);
            var texture = new Texture2D(256, 256) { name = assetName };
            if (typeof(T) == typeof(Texture2D))
                return ((T)(UnityEngine.Object)texture, true);
            if (typeof(T) == typeof(Sprite))
                return ((T)(UnityEngine.Object)Sprite.Create(texture), true);
            return (null, false);
        }

        private static Task<bool> Load(string bundleName) => Bundles.GetOrAdd(bundleName, name => Task.Run(() => Exists(name)));

        private static async Task<bool> Exists(string bundleName)
        {
            try
            {
                if (Uri.TryCreate(_source, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    if (!uri.IsLoopback)
                        return Missing(bundleName);
                    using (var response = await Client.GetAsync(_source + bundleName))
                        return response.IsSuccessStatusCode || Missing(bundleName);
                }
                var path = Path.Combine(LocalFolder(), bundleName);
                return Directory.Exists(path) || File.Exists(path) || Missing(bundleName);
            }
            catch (Exception e)
            {
                Debug.LogError("AssetBundleManager: " + e.Message);
                return false;
            }
        }

        private static bool IsSourceReadable()
        {
            if (string.IsNullOrEmpty(_source))
                return false;
            if (Uri.TryCreate(_source, UriKind.Absolute, out var uri) && uri.Scheme != Uri.UriSchemeFile)
                return uri.IsLoopback;
            return Directory.Exists(LocalFolder());
        }

        private static string LocalFolder() => Uri.TryCreate(_source, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : _source;

        private static bool Missing(string bundleName)
        {
            Debug.LogError("AssetBundleManager: there is no bundle " + bundleName + " at " + _source);
            return false;
        }
    }
}
