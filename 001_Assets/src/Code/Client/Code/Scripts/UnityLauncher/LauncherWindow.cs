/*
 * Runs the launcher from startup to game launch. Start checks write access to the root folder,
 * compares the app version with the latest one, and updates the launcher on any mismatch;
 * otherwise it logs in with saved credentials or shows the login screen. TransitionToMainScreen
 * replaces the login screen with the main screen. ServerSelected saves the chosen server, starts
 * the client update in the background, asks the game server whether the player has joined, creates
 * an empire through the sector panel if needed, waits for the update and launches the client. The
 * failure paths inside its try block end in StopJoiningServer, and LogoutPressedAsync rebuilds the
 * login screen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using Assets.Code.Utils;
using Obvolin;
using I2.Loc;
using PatchKit;
using PatchKit.Unity.Patcher.UI;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Universal;
using TMPro;
using UnityEngine;
using App = PatchKit.Api.Models.Main.App;

/// <summary>
/// All the main logic for the app.
/// </summary>
public class LauncherWindow : MonoBehaviour
{
    /// <summary>
    /// Maps game id to endpoint. ServerSelected indexes it directly, so a missing id throws
    /// KeyNotFoundException, which its catch shows as an error. Logout clears the map.
    /// </summary>
    public static Dictionary<int, ServerRestEndpoint> ServerEndpoints = new Dictionary<int, ServerRestEndpoint>();


    //This is used for instantiating the patcher panels
    public PatcherPanel PatcherPanelPrefab;

    public LoadingOverlay loadingOverlay;

    public LoginScreen LoginScreenPrefab;
    public MainScreen MainScreenPrefab;
    public TournamentPopover TournamentPopover;

    private LoginScreen _loginScreen;
    public int width;
    public int height;

    private MainScreen _mainScreen;

    private PatchKit.Unity.Patcher.UI.BorderlessWindow _borderlessWindow;

    public static string ClientPath(string clientName)
    {
        // The executable lives in a folder named after the client under the root, e.g.
        // RootPath/alpha/ for client "alpha".
        return Path.Combine(LauncherProperties.RootPath, clientName, "Dortanix.exe");
    }


    public static LauncherWindow Instance { get; private set; }

    private void Awake()
    {
        Instance = this;

        UnityEngine.Debug.Log("Operating System: " + SystemInfo.operatingSystem);
        UnityEngine.Debug.Log("System Memory Size: " + SystemInfo.systemMemorySize);

        LauncherConfig.Init();

        // The prefab and overlay go to static holders before Start or any update code needs them.
        UpdateManager.PatcherPanelPrefab = PatcherPanelPrefab;
        LoadingOverlay.Main = loadingOverlay;

        // One vertical sync per frame caps rendering at the monitor's refresh rate.
        QualitySettings.vSyncCount = 1;

        // Set the localization language to English in code
        LocalizationManager.SetLanguageAndCode("English", "en", true);

        // Uses the width and height inspector fields scaled by the screen dpi.
        SetResolution();
    }

    private async void Start()
    {
        // Start the check for the launcher version and the reading of the saved credentials.
        var launcherVersionCheckTask = UpdateManager.GetLauncherVersionAsync();
        // Both tasks start before the overlay and the permission check, so they run at the same
        // time as them and are awaited later.
        var readCredentialsTask = CredentialManager.GetCredentials();

        // Display the loading overlay for launcher update.
        loadingOverlay.Show("LauncherPatcher/loading_overlay/checking_for_updates");

        // Check if the launcher has permissions to write to the folder.
        await CheckFolderPermissions();

        // Check if there is an update for the launcher. Ask the website server for the latest version.
        string version;
        try
        {
            version = await launcherVersionCheckTask;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
            loadingOverlay.DisplayTerm = "LauncherPatcher/loading_overlay/check_your_internet";
            await Task.Delay(3000);
            Application.Quit();
            return;
        }

        UnityEngine.Debug.Log("Current Launcher version " + Application.version + ". Latest version " + version);
        // Any difference, not just an older version, runs the launcher update, and Start returns
        // without building a login screen.
        if (Application.version != version)
        {
            UnityEngine.Debug.Log("Restarting update Launcher");
            await UpdateManager.UpdateLauncher();
            return;
        }


        _loginScreen = Instantiate(LoginScreenPrefab);
        // A null result or any other type falls through to the manual login screen.
        if (await readCredentialsTask is SavedCredentials credentials)
        {
            _loginScreen.Email.text = credentials.Email;
            _loginScreen.Password.text = credentials.Password;
            _loginScreen.AutoFilled = true;
            // Logs in automatically against the API saved with the credentials.
            await _loginScreen.LoginPressedAsync(credentials.Api);
        }
        else
        {
            _loginScreen.Show();
        }

        loadingOverlay.Hide();
    }

    private async Task CheckFolderPermissions()
    {
        try
        {
            // Errors while reading the access rules are logged and handled like missing
            // permission: a message for 3 seconds, then quit.
            if (HasWritePermissionOnDir(LauncherProperties.RootPath))
                return;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }


        loadingOverlay.DisplayTerm = "LauncherPatcher/loading_overlay/need_write_access_permissions";
        await Task.Delay(3000);
        Application.Quit();
    }

    public static bool HasWritePermissionOnDir(string path)
    {
        // Allow and deny matches are tracked apart because one matching deny rule overrides any
        // allow.
        var writeAllow = false;
        var writeDeny = false;
        var accessControlList = new DirectoryInfo(path).GetAccessControl();

        if (accessControlList == null)
            return false;
        // Reads explicit and inherited rules with identities as SIDs, so they compare directly
        // with WindowsIdentity.User and Groups.
        var accessRules = accessControlList.GetAccessRules(true, true, typeof(SecurityIdentifier));

        if (accessRules == null)
            return false;

        var currentUser = WindowsIdentity.GetCurrent();
        foreach (FileSystemAccessRule rule in accessRules)
        {
            // A rule counts only if it holds every bit of Write; rules that grant only part of it
            // are skipped.
            if ((FileSystemRights.Write & rule.FileSystemRights) != FileSystemRights.Write)
                continue;
            // Rules count only when they name the current user's SID or a group the user belongs
            // to.
            if (!rule.IdentityReference.Equals(currentUser.User) &&
                !(currentUser.Groups?.Contains(rule.IdentityReference) ?? false))
                continue;
            if (rule.AccessControlType == AccessControlType.Allow)
                writeAllow = true;
            else if (rule.AccessControlType == AccessControlType.Deny)
                writeDeny = true;
        }

        // Example: an allow rule for a user group plus a deny rule for the user gives false. When
        // no rule matches, the result is false too.
        return writeAllow && !writeDeny;
    }

    /// <summary>
    /// Set the resolution of the launcher based on monitor's dpi.
    /// </summary>
    private void SetResolution()
    {
        // Scales by dpi relative to 100. At 144 dpi, a width of 900 becomes 1296 and the bar
        // becomes 50.4.
        var bar = 35 * Screen.dpi / 100;
        var w = width * Screen.dpi / 100;
        var h = height * Screen.dpi / 100;

        var currentRes = Screen.currentResolution;
        // If the scaled window would not fit the current screen resolution, the unscaled size and
        // a 35-pixel bar are used.
        if (currentRes.width < w || currentRes.height < h)
        {
            // screen dpi is different than current resolution, so we need to compensate it.
            SetRes(width, height, 35);
        }
        else
        {
            // The casts truncate, so 1296.0 becomes 1296.
            SetRes((int) w, (int) h, bar);
        }
    }

    /// <summary>
    /// Set the resolution of the launcher and set up its draggable area.
    /// </summary>
    /// <param name="w">width</param>
    /// <param name="h">height</param>
    /// <param name="bar">the height of the draggable area, i.e. the bar of the control box.</param>
    private void SetRes(int w, int h, float bar)
    {
        // The last argument false keeps the window out of fullscreen.
        Screen.SetResolution(w, h, false);
        _borderlessWindow = GetComponent<BorderlessWindow>();
        // Needs a BorderlessWindow on the same GameObject. The rect spans the full width, is bar
        // high and starts at y = h - bar, e.g. 565 for h 600 and bar 35.
        _borderlessWindow.DraggableArea = new Rect(0, h - bar, w, bar);
    }

    /// <summary>
    /// Actual joining-server logic.
    /// </summary>
    /// <param name="game">The server the player selected</param>
    /// <param name="roleType">Which role this player has</param>
    /// <param name="clientSecret">The secret string for the server the player selected</param>
    /// <param name="sectorSelection">The SectorSelectionPanel displayed.</param>
    public async Task ServerSelected(GameResponseModel game, RoleType roleType, string clientSecret,
        SectorSelectionPanel sectorSelection, string mapName)
    {
        await loadingOverlay.ShowAsync("LauncherPatcher/loading_overlay/loading");

        /* === selecting server === */
        var prevClientSecret = LauncherPrefs.SelectedClientSecret;
        // The previous client secret was read before these writes, so a change of client can be
        // detected below.
        LauncherPrefs.SelectedServerId = game.Id;
        LauncherPrefs.SelectedServerName = game.Name;
        LauncherPrefs.SelectedMapName = mapName;
        LauncherPrefs.SelectedClientSecret = clientSecret;
        // Writes the four selection values to disk now.
        LauncherPrefs.Save();

        ObvolinAnalytics.ServerSelected(game.Id, game.Name);

        var patchkitApp = await UpdateManager.GetPatchkitApp(LauncherPrefs.SelectedClientSecret);
        // The client update started below is not awaited. Its result is read later through
        // UpdateManager.UpdateClientTask, so the download runs while the server is contacted.
        var clientName = UpdateManager.GetClientName(patchkitApp);

        UnityEngine.Debug.Log("Selected server " + game.Name);

        /* kill running update */
        if (clientSecret != prevClientSecret)
        {
            // Only switching to a different client secret stops the running patcher; picking the
            // same client again lets its update go on.
            await UpdateManager.KillExistingPatcher();
        }

        /* start update */
        UpdateManager.StartClientUpdate(patchkitApp, _mainScreen);

        /* === connect to game server === */
        try
        {
            UnityEngine.Debug.Log("Connecting server to " + game.Name);
            var server = ServerEndpoints[game.Id];

            // Announcers skip the player query and are always allowed to start the client.
            var state = roleType == RoleType.Announcer
                ? ConnectState.AllowedToStartClient
                : await ConnectToGameServerAsync(server);

            // Check if the user has generated an empire
            if (state == ConnectState.PlayerHasNotJoined)
            {
                await _mainScreen.NewsSection.HideAsync();

                UnityEngine.Debug.Log("Show sector selector");
                // The overlay hides only when Setup returns true, but the wait below happens
                // either way.
                if (await sectorSelection.Setup(game, game.Name, roleType, server))
                    await loadingOverlay.HideAsync();

                UnityEngine.Debug.Log("Waiting for sector selection");
                // Waits until the panel signals; JoinGameWasPressed then tells a join apart from
                // the back button.
                await sectorSelection.SectorSelectionDone.WaitAsync();
                if (sectorSelection.JoinGameWasPressed)
                {
                    var joinGamePressed = await JoinGamePressedAfterSelectingASector(sectorSelection, server);
                    ObvolinAnalytics.EmpireCreatedOnServer(game.Id, game.Name, joinGamePressed);

                    if (!joinGamePressed)
                    {
                        LoadingOverlay.Main.DisplayTerm = "LauncherPatcher/loading_overlay/failed_to_create_empire";
                        await Task.Delay(2000);
                        await StopJoiningServer(sectorSelection);
                        return;
                    }

                    // After a successful empire creation, the flow falls through to the client
                    // start below.
                    state = ConnectState.AllowedToStartClient;
                }
                else
                {
                    // User selected back button, stop everything and return to server selection
                    await loadingOverlay.ShowAsync("LauncherPatcher/loading_overlay/updating_server_list");
                    await StopJoiningServer(sectorSelection);
                    return;
                }
            }

            UnityEngine.Debug.Log($"Connecting status {state}");

            if (state == ConnectState.AllowedToStartClient)
            {
                LauncherPrefs.HasOpenedClient = true;

                await _mainScreen.HideAsync();

                UnityEngine.Debug.Log("Checking for client updates");
                // Display the updating panel if the Update task has not been completed. 
                // This is to avoid double calls of Update Game Client. 
                // Already complete meaning some one called it earlier while we were waiting for our connection to the server.
                if (UpdateManager.UpdateClientTask.IsFaulted || !UpdateManager.UpdateClientTask.IsCompleted)
                {
                    loadingOverlay.DisplayTerm = "LauncherPatcher/loading_overlay/updating";
                    loadingOverlay.ShowPatcher(_mainScreen.ActivePatcherPanel);

                    UnityEngine.Debug.Log("Waiting for client Update");
                    ObvolinAnalytics.UpdatingClientScreenShown();

                    // Awaiting a faulted task rethrows its exception into the catch below. A false
                    // result instead shows update_failed and returns to server selection.
                    if (!await UpdateManager.UpdateClientTask)
                    {
                        loadingOverlay.DisplayTerm = "LauncherPatcher/loading_overlay/update_failed";
                        await Task.Delay(2000);
                        await StopJoiningServer(sectorSelection);
                        // The logo is turned off only after returning to server selection on a
                        // failed update.
                        loadingOverlay.Logo.enabled = false;
                        return;
                    }
                }

                // Check if a client with the same exe name is already running
                if (IsClientStillRunning(clientName))
                {
                    loadingOverlay.DisplayTerm = "LauncherPatcher/loading_overlay/client_is_still_running";
                    await Task.Delay(2000);
                    await StopJoiningServer(sectorSelection);
                    return;
                }

                UnityEngine.Debug.Log("Starting Game!");
                loadingOverlay.DisplayTerm = "LauncherPatcher/loading_overlay/starting_game";
                loadingOverlay.HidePatcher();
                await UpdateManager.StartClient(roleType, game.Id, game.Name, clientName, mapName);
            }
            else
            {
                const string loadingMessage = "LauncherPatcher/loading_overlay/failed_to_connect_to_server";
                // The translated text is used as a format string, with the server name filling its
                // first placeholder.
                string displayText = LocalizationManager.GetTranslation(key: loadingMessage);

                loadingOverlay.DisplayText = String.Format(displayText, game.Name);
                await Task.Delay(2000);
                await StopJoiningServer(sectorSelection);
            }
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
            // The raw exception message is shown without localization.
            loadingOverlay.DisplayText = "Error" + Environment.NewLine + e.Message;
            await Task.Delay(2000);
            await StopJoiningServer(sectorSelection);
        }
    }

    private static bool IsClientStillRunning(string clientName)
    {
        try
        {
            var processes = LauncherPrefs.GetClientProcessIds();
            if (processes.TryGetValue(clientName, out var processId))
            {
                // GetProcessById throws when no process has that id, which ends as false below.
                // Comparing the name keeps a reused id owned by another program from counting as
                // the client.
                var process = Process.GetProcessById(processId);
                return process.ProcessName == UpdateManager.CLIENT_EXE_NAME;
            }
        }
        catch (Exception)
        {
            // ignored
        }

        return false;
    }

    private async Task<bool> JoinGamePressedAfterSelectingASector(SectorSelectionPanel sectorSelection,
        ServerRestEndpoint server)
    {
        await LoadingOverlay.Main.ShowAsync("LauncherPatcher/loading_overlay/creating_empire");
        ObvolinAnalytics.SectorSelected(sectorSelection.SelectedSectorName.text);
        // The non-short-circuit & gives true only when both the request and the result report
        // success; a null result gives false.
        var (result, success) = await server.PostJsonCoreAsync<GameActionResult<AddPlayerResultCode>>(
            "/AddPlayer",
            new AddPlayerBindingModel
            {
                PlayerDisplayName = sectorSelection.UserNameIfMissing,
                ZoneNumber = sectorSelection.SelectedSector,
                PlayerGlobalId = LauncherPrefs.PlayerGlobalId.Value,
                AvatarImageId = String.Empty
            });
        UnityEngine.Debug.Log($"IsSuccess = {(result?.IsSuccess ?? false) & success} : {result?.Content}");
        return (result?.IsSuccess ?? false) & success;
    }

    public async Task<ConnectState> ConnectToGameServerAsync(ServerRestEndpoint server)
    {
        loadingOverlay.DisplayTerm = "LauncherPatcher/loading_overlay/connecting_to_server";
        try
        {
            // A null body or failed request gives Failure, a player active in the game gives
            // AllowedToStartClient, and anyone else gives PlayerHasNotJoined. Exceptions also give
            // Failure.
            var (playerInfo, success) = await server.GetAsync<GetPlayerInfoResponseModel>("/GetPlayerInfo");
            if (playerInfo == null || !success)
                return ConnectState.Failure;
            if (playerInfo.IsActiveInGame)
                return ConnectState.AllowedToStartClient;
            else
                return ConnectState.PlayerHasNotJoined;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
            return ConnectState.Failure;
        }
    }

    public async void LogoutPressedAsync()
    {
        await loadingOverlay.ShowAsync("LauncherPatcher/loading_overlay/logging_out");

        // The three tasks run at the same time. Credentials are read here, before ClearCredentials
        // below, so the saved email can refill the new login form.
        var taskHideMainScreen = _mainScreen.HideAsync();
        var taskLogout = ApiHandler.Instance.Logout();
        var rememberMe = CredentialManager.GetCredentials();

        LauncherPrefs.ClearPlayerGlobalId();
        ObvolinAnalytics.ClearMixpanel();

        ServerEndpoints.Clear();

        // After WhenAll, rememberMe is complete, so reading Result below does not block.
        await Task.WhenAll(taskHideMainScreen, taskLogout, rememberMe);

        if (_mainScreen.ActivePatcherPanel != null)
            Destroy(_mainScreen.ActivePatcherPanel.gameObject);

        // A fresh main screen is created on the next login by TransitionToMainScreen.
        Destroy(_mainScreen.gameObject);

        CredentialManager.ClearCredentials();
        LauncherPrefs.ClearSelectedServer();

        _loginScreen = Instantiate(LoginScreenPrefab);
        if (rememberMe.Result is SavedCredentials credentials)
        {
            _loginScreen.Email.text = credentials.Email;

            // The password is refilled only when the API supports the Player or Demo role; the
            // email and API are always restored.
            if (ApiHandler.Instance.RolesSupported.Contains(RoleType.Player) ||
                ApiHandler.Instance.RolesSupported.Contains(RoleType.Demo))
            {
                _loginScreen.Password.text = credentials.Password;
            }

            _loginScreen.LastLoggedInAPI = credentials.Api;
        }

        // The overlay stays up until the login screen has finished showing.
        await _loginScreen.ShowAsync();
        loadingOverlay.Hide();
    }

    async Task StopJoiningServer(SectorSelectionPanel sectorSelection)
    {
        UnityEngine.Debug.Log("Stopping the server join process... Going back to server selection.");

        // Hide the sector selection menu
        if (sectorSelection != null)
            await sectorSelection.HideAsync();

        await _mainScreen.ShowAsync();

        // Refresh server list.
        await _mainScreen.ServerSelection.UpdateListAsync(false);
        // Both lists refresh one after the other, and only after the main screen is visible again.
        await _mainScreen.DeadzoneServerSelection.UpdateListAsync(true);

        // Show news after we hide the sector selection menu
        await _mainScreen.NewsSection.ShowAsync();

        // Make loading overlays go away, since any buttons have to be clickable once the server selections are populated.
        await loadingOverlay.HideAsync();
    }

    public async Task TransitionToMainScreen()
    {
        await _loginScreen.HideAsync();
        Destroy(_loginScreen.gameObject);

        UnityEngine.Debug.Log("Transitioning to MainScreen");
        _mainScreen = Instantiate(MainScreenPrefab);
        // The email typed on the login screen is handed to the main screen's Setup.
        await _mainScreen.Setup(_loginScreen.Email.text);
        await _mainScreen.ShowAsync();
    }

    /// <summary>
    /// Returned by ConnectToGameServerAsync. ServerSelected also sets AllowedToStartClient directly
    /// for announcers and after a successful empire creation.
    /// </summary>
    public enum ConnectState
    {
        PlayerHasNotJoined = 0,
        AllowedToStartClient = 1,
        Failure = 2
    }
}
