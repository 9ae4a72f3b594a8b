/*
 * Renders one server in the launcher list and starts joining it. Setup records the server and
 * launches two fetches in parallel: map name, version and sector panel via the parent MainScreen,
 * and the empire summary when the player already has an empire. It then sets texts, button state
 * and click handlers from the server status, and awaits both fetches in a finally block.
 * ButtonPressed and GameMasterButtonPressed pass Server, MapName and the sector panel from
 * SetupMapVersion to LauncherWindow.ServerSelected; until that fetch finishes, MapName is
 * "BetaMap" and the panel is unset.
 */
using System;
using Assets.UI_Resources.UI_Scripts.Panels.PlayerSummary;
using I2.Loc;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.ApiClientServer.Models;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Universal;
using System.Threading.Tasks;
using Dortanix.WebCore.Common;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class ServerItem : MonoBehaviour
{
    public TextMeshProUGUI ServerName;
    
    public GameObject ServerInfoArea;
    public TextMeshProUGUI ServerStatusText;
    public GameObject ServerStatusTag;
    public Image CompletedIcon;
    public Image MaintenanceIcon;
    public Localize DescriptionText;

    public Localize ProgressText;
    public TextMeshProUGUI ProgressPercentageText;
    public RectTransform ProgressBar;
    
    public Color InfoTextColor;

    public CanvasGroup EmpireInfo;
    public TextMeshProUGUI EmpireInfoText;
    public AvatarImage AvatarImage;

    public TextMeshProUGUI PlayerCountText;
    public TextMeshProUGUI ServerVersionText;
    public Button Button;
    public Localize ButtonText;

    public Localize MapVersionText;
    /// <summary>
    /// Sector panel returned by MainScreen.GetMapName and handed to ServerSelected on every join.
    /// </summary>
    private SectorSelectionPanel _sectorSelection;

    /// <summary>
    /// FormerlySerializedAs lets values serialized under the name ServerType load into this field.
    /// </summary>
    [FormerlySerializedAs("ServerType")] public ServerPrefabType ServerPrefabType;
    public DevToolsOverlay DevTools;

    public ServerStatus ServerStatus { get; private set; }
    public GameResponseModel Server { get; private set; }
    public MainScreen MainScreen { get; private set; }
    
    async Task<bool> SetupJoinedServer(ServerRestEndpoint server)
    {
        try
        {
            // Hidden through alpha first so nothing stale shows while the request is pending.
            EmpireInfo.alpha = 0;

            var (response, success) = await server.GetCachedAsync<GetPlayerInfoResponseModel>("/GetPlayerInfo");
            // The summary is filled only when the cached call succeeded and the player is active
            // in this game.
            if (success && response?.IsActiveInGame == true)
            {
                var colorHtml = ColorUtility.ToHtmlStringRGB(InfoTextColor);
                EmpireInfoText.text = $"Stations: <color=#{colorHtml}>{response.StationCount}</color>\nSector: <color=#{colorHtml}>{response.CapitalSectorName}</color>";

                var success2 = await AvatarImage.Setup(response.AvatarAssembly);
                // The component may have been destroyed during the await; Unity's overloaded ==
                // reports a destroyed object as null, so the method stops before touching its
                // fields.
                if (this == null)
                {
                    return false;
                }
                
                // The avatar appears only if its setup succeeded; the text summary is shown either
                // way.
                AvatarImage.gameObject.SetActive(success2);
                EmpireInfo.alpha = 1;
                return true;
            }

            // Reached when the call failed or the player is not active in this game.
            EmpireInfo.gameObject.SetActive(false);
            EmpireInfoText.text = String.Empty;
        }
        catch (Exception e)
        {
            // Exceptions are logged and reported as false instead of propagating to Setup's
            // finally block.
            Debug.LogWarning("Failed to setup Empire Info: " + e);
        }
        return false;
    }

    public async Task SetupMapVersion(ServerRestEndpoint endpoint)
    {
        // Reads MainScreen, which Setup assigns before calling this.
        var (mapName, version, sectorSelection) = await MainScreen.GetMapName(endpoint);
        MapName = mapName;
        MapVersionText.Term = version;
        _sectorSelection = sectorSelection;
    }

    public async void Setup(GameResponseModel server, bool hasActiveEmpire, bool isRecommended)
    {
        // Must run before SetupMapVersion starts, because that method reads MainScreen.
        this.MainScreen = GetComponentInParent<MainScreen>();
            
        Debug.Log(string.Format("{0} - {1}", server.Name, server.Id));
        ServerName.text = server.Name;
        ServerStatus = server.ServerStatus;
        Server = server;

        // Developer mode comes from the Test role; it changes the version and player-count texts,
        // adds the dev tools overlay and keeps locked servers clickable.
        var isDev = ApiHandler.Instance.RolesSupported.Contains(RoleType.Test);
        
        // Started without awaiting so both fetches overlap the synchronous UI setup below.
        var setupServer = SetupMapVersion(LauncherWindow.ServerEndpoints[server.Id]);
        
        Task setupJoinedServer = Task.CompletedTask;
        if (hasActiveEmpire)
        {
            setupJoinedServer = SetupJoinedServer(LauncherWindow.ServerEndpoints[server.Id]);
        }
        
        try
        {   
            SetVersionText(server, isDev);

            // Ended servers get no click listener, so the button does nothing; they show the
            // completion date, player count and progress.
            if (server.ServerStatus == ServerStatus.Ended)
            {
                ProgressText.Term = string.Empty;
                ButtonText.Term = "LauncherPatcher/server_item/game_ended";
                NotAccessible();
                ProgressBar.anchorMax = new Vector2(1, 0f);
                ServerStatusTag.SetActive(true);
                CompletedIcon.enabled = true;
                var completedText = ScriptLocalization.LauncherPatcher_server_item.server_status_completed;
                ServerStatusText.text = string.Format(completedText, server.DateWhenCompleted);
                SetPlayerCount(server, isDev);
                SetProgress(server);
                return;
            }

            // Added for every status that is not Ended; the Upcoming case removes it again.
            Button.onClick.AddListener(ButtonPressed);

            if (isDev)
            {
                //setup dev tools for developers
                Instantiate(DevTools, transform).Setup(server, this);
            }

            if (isRecommended)
            {
                DescriptionText.Term = "LauncherPatcher/server_item/recommended_server_description";
            }
        
            if (ServerPrefabType == ServerPrefabType.Practice && !hasActiveEmpire)
            {
                DescriptionText.Term = "LauncherPatcher/server_item/pratice_server_description";
            }

            switch (server.ServerStatus)
            {
                case ServerStatus.NotInitilized:
                    ButtonText.Term = "LauncherPatcher/server_item/server_down";
                    NotAccessible();
                    break;
                case ServerStatus.Initializing:
                    ButtonText.Term = "LauncherPatcher/server_item/server_initializing";
                    NotAccessible();
                    break;
                case ServerStatus.Open:
                    // Shown only when maintenance lies between now and three hours ahead: at
                    // 10:00, a 12:30 slot (2.5 h) shows, while a 14:00 or 09:00 slot does not.
                    if (server.ScheduledMaintenance != null
                        && server.ScheduledMaintenance - DateTime.Now < TimeSpan.FromHours(3)
                        && server.ScheduledMaintenance >= DateTime.Now)
                    {
                        SetScheduledMaintenanceText(server);
                    }
                    // An existing empire can rejoin a full server; a new player needs
                    // PlayersJoined below PlayersMaximum.
                    if (hasActiveEmpire || server.PlayersJoined < server.PlayersMaximum)
                    {
                        ButtonText.Term = server.ServerType == ServerType.Practice ? "LauncherPatcher/server_item/pratice_server_join_button" : "LauncherPatcher/server_item/join_server";
                    }
                    else
                    {
                        NotAccessible();
                        ButtonText.Term = "LauncherPatcher/server_item/server_full";
                    }
                    if (!hasActiveEmpire && ServerPrefabType == ServerPrefabType.Tournament)
                    {
                        DescriptionText.Term = this.Server.IsPlayerEligible ? "LauncherPatcher/server_item/available_tournament_server_description_eligible" : "LauncherPatcher/server_item/available_tournament_server_description_not_eligible";
                    }
                    break;
                case ServerStatus.Prepared:
                    // Unlike the Open case, any future maintenance time is shown here, however far
                    // ahead.
                    if (server.ScheduledMaintenance != null && server.ScheduledMaintenance >= DateTime.Now)
                    {
                        SetScheduledMaintenanceText(server);
                    }
                    ButtonText.Term = "LauncherPatcher/server_item/server_down";
                    NotAccessible();
                    break;
                case ServerStatus.Upcoming:
                    // Upcoming servers return early, skipping player count and progress.
                    // Tournament entries turn the button into a link to a localized URL; other
                    // entries are disabled.
                    ServerInfoArea.SetActive(false);
                    Button.onClick.RemoveAllListeners();
                    if (ServerPrefabType == ServerPrefabType.Tournament)
                    {
                        DescriptionText.Term = this.Server.IsPlayerEligible ? "LauncherPatcher/server_item/upcoming_tournament_server_description_eligible" : "LauncherPatcher/server_item/upcoming_tournament_server_description_not_eligible";

                        string url = LocalizationManager.GetTranslation("LauncherPatcher/server_item/tournament_server_description_url");
                        Button.onClick.AddListener(() =>
                        {
                            Debug.Log("Open url: " + url);
                            Application.OpenURL(url);
                        });

                        ButtonText.Term = "LauncherPatcher/server_item/read_more";
                    }
                    else
                    {
                        NotAccessible();
                    }
                    return;
                case ServerStatus.Locked:
                    // Developers keep the button active on locked servers.
                    if (!isDev)
                    {
                        NotAccessible();
                    }
                    
                    if (server.ScheduledMaintenance != null && server.ScheduledMaintenance >= DateTime.Now)
                    {
                        SetScheduledMaintenanceText(server);
                    }
                    else
                    {
                        ServerStatusTag.SetActive(true);
                        MaintenanceIcon.enabled = true;
                        ServerStatusText.text = LocalizationManager.GetTranslation("LauncherPatcher/server_item/server_status_under_maintenance");
                    }
                    
                    ButtonText.Term = "LauncherPatcher/server_item/server_under_maintenance_button_text";
                    break;
            }
        
            SetPlayerCount(server, isDev);
            SetProgress(server);
        }
        finally
        {
            // Runs on every exit, including the early returns, so Setup finishes only after both
            // fetches complete.
            await setupServer;
            await setupJoinedServer;
        }
    }

    void SetVersionText(GameResponseModel server, bool isDev)
    {
        // A non-developer with a parsable version sees only minor and build, so "1.4.27" becomes
        // "B4.27"; developers, or strings that fail to parse, show the raw version.
        var parsed = Version.TryParse(server.Version, out var parsedVersion);

        if (parsed && !isDev)
        {
            ServerVersionText.text = parsedVersion == null
                ? string.Empty
                : $"B{parsedVersion.Minor}.{parsedVersion.Build}";
            return;
        }

        ServerVersionText.text = server.Version;
    }

    void SetScheduledMaintenanceText(GameResponseModel server)
    {
        ServerStatusTag.SetActive(true);
        MaintenanceIcon.enabled = true;
        var text = LocalizationManager.GetTranslation("LauncherPatcher/server_item/scheduled_maintenance_at");
        ServerStatusText.text = string.Format(text, server.ScheduledMaintenance);
    }

    void SetPlayerCount(GameResponseModel server, bool isDev)
    {
        if (isDev)
        {
            // Example: 12 online, 40 joined and a maximum of 50 give "12 - 40 (10 Open)"; the
            // suffix is dropped once the server is full.
            PlayerCountText.text = $"{server.PlayersOnline} - {server.PlayersJoined}";

            if (server.PlayersJoined < server.PlayersMaximum)
            {
                PlayerCountText.text +=
                    $" ({server.PlayersMaximum - server.PlayersJoined} Open)";
            }
        }
        else
        {
            var key = "LauncherPatcher/server_item/player_count";
            // Players see only the joined count, placed into a localized template.
            PlayerCountText.text = string.Format(LocalizationManager.GetTranslation(key), server.PlayersJoined);
        }
    }

    void NotAccessible()
    {
        Button.interactable = false;
        // The label keeps its RGB but takes the alpha of the button's disabled colour, dimming it
        // like the disabled button.
        var text = ButtonText.gameObject.GetComponent<TextMeshProUGUI>();
        var uiColor = text.color;

        var alpha = Button.colors.disabledColor.a;
        text.color = new Color(uiColor.r, uiColor.g, uiColor.b, alpha);
    }
    
    void SetProgress(GameResponseModel game)
    {
        ProgressText.Term = "LauncherPatcher/server_item/progress";

        // The dates are nullable, so both spans are nullable; the completion date takes precedence
        // over the planned end.
        var gameLengthDays = (game.DateWhenCompleted ?? game.DateEnding) - game.DateStarted;
        var gameElapsedDays = (DateTime.UtcNow) - game.DateStarted;

        // Caps elapsed time at the full length, so the shown days never exceed the total.
        if (gameElapsedDays > gameLengthDays)
        {
            gameElapsedDays = gameLengthDays;
        }
        // A null elapsed span counts as 0 and a null length as 1 tick, while Clamp01 keeps a game
        // that has not started at 0. Example: started 10 days ago with a 30-day length gives a bar
        // at about 0.33 and text built from 10 and 30.
        var progress = Mathf.Clamp01((float)(gameElapsedDays?.Ticks ?? 0) / (float)(gameLengthDays?.Ticks ?? 1));

        ProgressBar.anchorMax = new Vector2(progress, 0f);

        // localize in words
        var progressInWords = LocalizationManager.GetTranslation("LauncherPatcher/server_item/progress_in_days");
        ProgressPercentageText.text = string.Format(progressInWords, gameElapsedDays?.Days, gameLengthDays?.Days);
    }

    public async void ButtonPressed()
    {
        // Restricted servers first ask through the tournament popover, except when the empire is
        // banned; a negative answer aborts the join.
        if (this.Server.IsRestricted && this.Server.EmpireStatus != EmpireStatus.Banned)
        {
            var result = await LauncherWindow.Instance.TournamentPopover.ShowAndWaitForInput(this.Server.IsPlayerEligible);

            if (!result)
            {
                return;
            }
        }

        // Joins in the Commander role, using the sector panel and map name gathered by
        // SetupMapVersion.
        await LauncherWindow.Instance.ServerSelected(this.Server, RoleType.Commander, this.Server.ClientPatchkitSecret, _sectorSelection, this.MapName);
    }

    public async void GameMasterButtonPressed()
    {
        // Invoked by the DevToolsOverlay game-master button; it skips the tournament prompt and
        // joins as game master.
        await LauncherWindow.Instance.ServerSelected(this.Server, RoleType.GameMaster, this.Server.ClientPatchkitSecret, _sectorSelection, this.MapName);
    }
    /// <summary>
    /// Default value until SetupMapVersion replaces it.
    /// </summary>
    public string MapName { get; private set; } = "BetaMap";
}
