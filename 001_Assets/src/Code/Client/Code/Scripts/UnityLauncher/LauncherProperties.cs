/*
 * Works out the launcher root path once, as the parent of the folder that holds the running
 * executable; an executable in root/bin yields root. The path is logged and cached, and an empty
 * cache is computed again.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;

public static class LauncherProperties
{
    private static string _rootPath;

    public static string RootPath
    {
        get
        {
            if (string.IsNullOrEmpty(_rootPath))
            {
                _rootPath = Path.GetFullPath(
                    Path.Combine(
                        Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName),
                        "..")
                );
                UnityEngine.Debug.Log("Setting Launcher root path: " + _rootPath);
            }
            return _rootPath;
        }
    }
}
