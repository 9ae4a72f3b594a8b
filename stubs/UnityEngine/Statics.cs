// Stand-in for Unity's static services: Debug (to the console), Application (version, Quit, OpenURL), Screen,
// SystemInfo, QualitySettings, PlayerPrefs (kept in a JSON file), Resources (read from a folder beside the
// program), Input (keys the host presses) and Time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogWarning(object message) => Console.Error.WriteLine("Warning: " + message);

        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);

        public static void LogException(Exception exception) => Console.Error.WriteLine("Exception: " + exception);
    }

    public static class Application
    {
        /// <summary>
        /// The version of the running program (Unity's player version).
        /// </summary>
        public static string version { get; set; } = "1.0.0";

        /// <summary>
        /// True when the host runs the scripts as the editor's Play mode does, where Quit is ignored.
        /// </summary>
        public static bool isEditor { get; set; }

        public static bool IsQuitting { get; private set; }

        public static void Quit()
        {
            Debug.Log(isEditor ? "Application.Quit (ignored in the editor)" : "Application.Quit");
            if (isEditor)
                return;
            PlayerPrefs.Save();
            IsQuitting = true;
        }

        /// <summary>
        /// Opens a page in the browser; here the page is only logged, as this machine shows none.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("Application.OpenURL: " + url);
    }

    public static class Screen
    {
        public static float dpi { get; set; } = 96f;

        public static Resolution currentResolution { get; set; } = new Resolution { width = 1920, height = 1080 };

        public static int width { get; private set; }

        public static int height { get; private set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class SystemInfo
    {
        public static string operatingSystem => RuntimeInformation.OSDescription;

        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// The file the preferences are kept in.
        /// </summary>
        public static string FilePath { get; set; } = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");

        private static Dictionary<string, JsonElement> _values;
        private static string _loadedFrom;

        private static Dictionary<string, JsonElement> Values
        {
            get
            {
                if (_values == null || _loadedFrom != FilePath)
                {
                    _loadedFrom = FilePath;
                    _values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, JsonElement>();
                }
                return _values;
            }
        }

        public static string GetString(string key, string defaultValue = "") =>
            Values.TryGetValue(key, out var value) && value.ValueKind == JsonValueKind.String ? value.GetString() : defaultValue;

        public static void SetString(string key, string value) => Values[key] = JsonSerializer.SerializeToElement(value);

        public static int GetInt(string key, int defaultValue = 0) =>
            Values.TryGetValue(key, out var value) && value.ValueKind == JsonValueKind.Number ? value.GetInt32() : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = JsonSerializer.SerializeToElement(value);

        public static void DeleteKey(string key) => Values.Remove(key);

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }
    }

    public static class Resources
    {
        /// <summary>
        /// The folder the resources are read from.
        /// </summary>
        public static string Folder { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// Loads a text asset (any file named path, whatever its extension); null where there is none.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) != typeof(TextAsset))
                return null;
            var directory = Path.Combine(Folder, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(directory))
                return null;
            var file = Directory.GetFiles(directory, Path.GetFileName(path) + ".*").OrderBy(f => f).FirstOrDefault();
            return file == null ? null : (T)(Object)new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) };
        }
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> Held = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> PressedThisFrame = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => Held.Contains(key);

        public static bool GetKeyDown(KeyCode key) => PressedThisFrame.Contains(key);

        /// <summary>
        /// Presses or releases a key, as the player does on the keyboard.
        /// </summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down && Held.Add(key))
                PressedThisFrame.Add(key);
            else if (!down)
                Held.Remove(key);
        }

        internal static void EndFrame() => PressedThisFrame.Clear();
    }

    public static class Time
    {
        public static float time => (float)PlayerLoop.Clock.Elapsed.TotalSeconds;
    }
}
