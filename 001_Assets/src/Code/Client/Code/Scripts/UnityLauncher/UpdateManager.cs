using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.Universal;
using Obvolin;
using PatchKit.Api;
using UnityEngine;
using App = PatchKit.Api.Models.Main.App;

/// <summary>
/// Keeps the launcher and the game clients up to date (through PatchKit) and starts the clients.
/// </summary>
public static class UpdateManager
{
    /// <summary>
    /// The name of the game client's process.
    /// </summary>
    public const string CLIENT_EXE_NAME = "Dortanix";

    private const string LauncherVersionPath = "/api/Launcher/GetLauncherVersion";

    public static PatcherPanel PatcherPanelPrefab;

    private static PatcherPanel _activePatcher;
    private static string _activeAppSecret;

    /// <summary>
    /// The running (or last) client update; true once the client is installed.
    /// </summary>
    public static Task<bool> UpdateClientTask { get; private set; } = Task.FromResult(false);

    /// <summary>
    /// The latest launcher version, as the web API gives it.
    /// </summary>
    public static async Task<string> GetLauncherVersionAsync()
    {
        var endpoint = new ServerRestEndpoint(LauncherConfig.GetResourceApiUrl(ApiHandler.Instance.ApiType));
        var (version, isSuccess) = await endpoint.GetAsync(LauncherVersionPath);
        if (!isSuccess)
            throw new InvalidOperationException("The launcher version could not be read: " + version);
        return version.Trim();
    }

    /// <summary>
    /// Closes the launcher so that the patcher that starts it installs the new version first.
    /// </summary>
    public static async Task UpdateLauncher()
    {
        LoadingOverlay.Main.DisplayTerm = "LauncherPatcher/loading_overlay/restarting_launcher";
        await Task.Delay(2000);
        Application.Quit();
    }

    public static Task<App> GetPatchkitApp(string secret) => new MainApiConnection().GetAppInfoAsync(secret);

    public static string GetClientName(App app) => app.Name;

    public static async Task KillExistingPatcher()
    {
        var patcher = _activePatcher;
        _activePatcher = null;
        _activeAppSecret = null;
        if (!patcher)
            return;
        await patcher.CancelAsync();
        UnityEngine.Object.Destroy(patcher.gameObject);
    }

    /// <summary>
    /// Starts installing the app's latest version, shown in the main screen's download area; an update of the same app
    /// that is already running goes on.
    /// </summary>
    public static void StartClientUpdate(App app, MainScreen mainScreen)
    {
        if (_activePatcher && _activeAppSecret == app.Secret)
            return;

        var patcher = UnityEngine.Object.Instantiate(PatcherPanelPrefab, mainScreen.DownloadArea);
        _activePatcher = patcher;
        _activeAppSecret = app.Secret;

        ObvolinAnalytics.ClientUpdateStarted(true);
        _ = patcher.UpdateClient(app, GetClientName(app));
        UpdateClientTask = FinishUpdate(mainScreen.UpdateInProgress(patcher));
    }

    private static async Task<bool> FinishUpdate(Task<bool> update)
    {
        var completed = await update;
        if (completed)
            ObvolinAnalytics.ClientUpdateFinished(LoadingOverlay.Main.ShowingPatcherPanel);
        return completed;
    }

    /// <summary>
    /// Starts the installed client on the game server, then closes the launcher.
    /// </summary>
    public static async Task StartClient(RoleType role, int gameId, string gameName, string clientName, string mapName)
    {
        var path = LauncherWindow.ClientPath(clientName);
        var startInfo = new ProcessStartInfo(path)
        {
            WorkingDirectory = Path.GetDirectoryName(path),
            UseShellExecute = false,
        };
        foreach (var argument in new[] { "-role", role.ToString(), "-gameId", gameId.ToString(), "-gameName", gameName, "-map", mapName })
            startInfo.ArgumentList.Add(argument);

        var process = Process.Start(startInfo);
        var processIds = LauncherPrefs.GetClientProcessIds();
        processIds[clientName] = process.Id;
        LauncherPrefs.SetClientProcessIds(processIds);
        LauncherPrefs.Save();

        ObvolinAnalytics.SuccessfullyOpenedClient(gameId, gameName);
        LoadingOverlay.Main.DisplayTerm = "LauncherPatcher/loading_overlay/closing_launcher";
        await Task.Delay(2000);
        Application.Quit();
    }
}
