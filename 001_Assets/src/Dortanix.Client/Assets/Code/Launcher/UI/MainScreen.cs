/*
 * Launcher main screen. After login, Setup fills in the user name and loads the server list. It
 * then starts a client update, asks the player to pick a server, or selects a recommended server
 * automatically. During an update, UpdateInProgress receives the patcher panel and switches the
 * play button label while it waits. The play button reuses the server id, client secret and map
 * name stored in LauncherPrefs. GetMapName asks a server endpoint for its map to choose the
 * matching sector selection panel.
 */
using System.Linq;
using System.Threading.Tasks;
using Obvolin;
using Assets.Code.Utils;
using I2.Loc;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Universal;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

public class MainScreen : Fader
{
	public CompletedDownloadPanel DownloadCompleted;
	public RectTransform DownloadArea;

	public TextMeshProUGUI UserName;

	public Fader NewsSection;
	public Toggle NewsPanelToggle;
    
	public Toggle ServerSelectionToggle;

    public SectorSelectionPanel SectorSelectionList;
    public SectorSelectionPanel SectorSelectionMap;
    public SectorSelectionPanel SectorSelectionDissidence;

    public ServerSelectionScreen ServerSelection;
	public ServerSelectionScreen DeadzoneServerSelection;
	public NewsPanel NewsPanel;

	/// <summary>
	/// Last panel passed to UpdateInProgress; null until an update is reported.
	/// </summary>
	public PatcherPanel ActivePatcherPanel { get; private set; }

	public Button PlayButton;
	public Localize PlayButtonText;
    public TextMeshProUGUI PlayButtonServerName;

    public GameObject LocalizeButton;
    public GameObject PublishAllButton;

	public async Task Setup(string userEmail)
	{
		// The username request starts here but is awaited only after the server list arrives, so
		// the two calls overlap.
		Task<ApiResponse<string>> userNameTask = ApiHandler.Instance.GetUsernameAsync();
		DownloadCompleted.VersionText.text = "Launcher version: " + Application.version;

		// The localization buttons are shown only to accounts holding the LocText role.
		bool isTranslator = ApiHandler.Instance.RolesSupported.Contains(RoleType.LocText);
		LocalizeButton.SetActive(isTranslator);
        PublishAllButton.SetActive(isTranslator);

		LoadingOverlay.Main.DisplayTerm = "LauncherPatcher/loading_overlay/updating_server_list";
		var serverList = await ServerSelection.UpdateListAsync(false);

		// Quotes around the returned name are trimmed; a null response or null content falls back
		// to the login email.
		UserName.text = (await userNameTask)?.Content?.Trim('"') ?? userEmail;

		// The stored server is reused only if it is in the list, is Active, and the player is
		// active on it.
		if (serverList.Any(ServerSelectionScreen.IsActiveOnServer))
		{
			var recentlyPlayed = serverList.FirstOrDefault(game => game.Id == LauncherPrefs.SelectedServerId && game.ServerStatus == ServerStatus.Active && ServerSelectionScreen.IsActiveOnServer(game));
			
			if (recentlyPlayed != null)
			{
                // Starts updating the stored server's client build and opens the news panel
                // instead of the server list.
                var updateListGroup = await UpdateManager.GetPatchkitApp(recentlyPlayed.ClientPatchkitSecret);
                UpdateManager.StartClientUpdate(updateListGroup, this);
                await this.NewsPanel.UpdateNews(true);
                NewsPanelToggle.isOn = true;

                ObvolinAnalytics.NewsPanelOpened(true);

                PlayButtonServerName.text = LauncherPrefs.SelectedServerName;
            }
			else
			{
				// If there is more than one choice, don't start updating until they select one
				string[] buildOptions = serverList.Select(i => i.ClientPatchkitSecret).Distinct().ToArray();
				// Servers are deduplicated by client secret, so several servers on one build still
				// start the update; three servers sharing two secrets give a length of 2, and
				// nothing starts.
				if (buildOptions.Length == 1)
				{
                    var updateListGroup = await UpdateManager.GetPatchkitApp(buildOptions[0]);
					UpdateManager.StartClientUpdate(updateListGroup, this);
				}

				PlayButtonText.Term = "LauncherPatcher/main_screen/play_button_select_server_text";
                PlayButtonServerName.text = string.Empty;
                ServerSelectionToggle.isOn = true;
				ObvolinAnalytics.ServerListOpened(true);

				// Clear this player prefs so it's default to no on (if it already exists, it's no)
				LauncherPrefs.ClearSelectedServer();
			}
		}
        else
        {
			// The player is active on no server, so the list opens; SingleOrDefault throws if more
			// than one server is recommended.
			ServerSelectionToggle.isOn = true;
            var recommendedServer = ServerSelectionScreen.GetRecommended(serverList).SingleOrDefault();
			if (recommendedServer != null)
			{
				PlayButtonText.Term = "LauncherPatcher/main_screen/play_button_select_server_text";
				PlayButtonServerName.text = recommendedServer.Name;

                // The endpoint is stored in LauncherWindow.ServerEndpoints under the server id,
                // replacing any earlier entry, before it is queried for the map.
                var endpoint = LauncherWindow.ServerEndpoints[recommendedServer.Id] = new ServerRestEndpoint($"{recommendedServer.Server.Url}/api/Launcher");
                (string mapName, string versionTerm, SectorSelectionPanel sectorSelection) = await GetMapName(endpoint);

                this.ServerSelectionToggle.isOn = true;
				
                // Selects the recommended server with the Player role, its own client secret, and
                // the sector panel matched to its map.
                await LauncherWindow.Instance.ServerSelected(recommendedServer, RoleType.Player, recommendedServer.ClientPatchkitSecret, sectorSelection, mapName);
            }
            else
            {
                PlayButtonText.Term = "LauncherPatcher/main_screen/play_button_select_server_text";
                PlayButtonServerName.text = string.Empty;
                ObvolinAnalytics.ServerListOpened(true);
                LauncherPrefs.ClearSelectedServer();
            }
        }
    }	


	public void OpenDiscord()
	{
		Application.OpenURL("https://discord.gg/examplegame");
        ObvolinAnalytics.DiscordButtonSelected(LauncherPrefs.HasOpenedClient);
    }

	public void OpenGameGuide()
	{
		Application.OpenURL("https://examplegame.example/guide/");
        ObvolinAnalytics.GameGuideSelected(LauncherPrefs.HasOpenedClient);
    }

	public void OpenForums()
	{
		Application.OpenURL("https://forums.examplegame.example/");
    }

	public void OpenReddit()
	{
        Application.OpenURL("https://www.reddit.com/r/examplegame/");
        ObvolinAnalytics.RedditButtonSelected(LauncherPrefs.HasOpenedClient);
    }

	/// <summary>
	/// Toggles only between English and German; any other current language switches to English.
	/// </summary>
	public void ChangeLocalization()
	{
        LocalizationManager.CurrentLanguage = LocalizationManager.CurrentLanguage == "English" ? "German" : "English";
	}
    
    public void OpenChangeLog()
    {
        Application.OpenURL("https://examplegame.example/category/change-logs/");
    }

    public void LogoutPressed()
	{
		LauncherWindow.Instance.LogoutPressedAsync();
	}

	/// <summary>
	/// The button launches directly only after a client has been opened once; otherwise it just
	/// opens the server list.
	/// </summary>
	public async void PlayButtonPressed()
	{
        if (LauncherPrefs.HasOpenedClient)
        {
            await LoadingOverlay.Main.ShowAsync("LauncherPatcher/loading_overlay/updating_server_list");

            var servers = await ServerSelection.UpdateListAsync(false);

            // The list is refreshed so that a stored server that has since gone down is caught; a
            // missing server gives null and falls through to the maintenance message.
            var server = servers.FirstOrDefault(i => i.Id == LauncherPrefs.SelectedServerId);
            if(server?.ServerStatus == ServerStatus.Active)
            {
                // No sector panel is passed here; the stored map name stands in for it.
                await LauncherWindow.Instance.ServerSelected(server, RoleType.Player, LauncherPrefs.SelectedClientSecret, null, LauncherPrefs.SelectedMapName);
            }
            else
            {
                await LoadingOverlay.Main.ShowAsync("LauncherPatcher/loading_overlay/server_down_for_maintenance");
            }

            // In both branches, the overlay message stays up for two seconds before fading out.
            await Task.Delay(2000);
            await LoadingOverlay.Main.HideAsync();
        }
        else
        {
            this.ServerSelectionToggle.isOn = true;
        }
	}

	/// <summary>
	/// The play button shows the updating label until the panel's wait ends. The completed panel
	/// and the normal label return only when the wait reports true; otherwise the updating label
	/// stays.
	/// </summary>
	public async Task<bool> UpdateInProgress(PatcherPanel patcherPanel)
	{
		ActivePatcherPanel = patcherPanel;

		DownloadCompleted.gameObject.SetActive(false);
		PlayButtonText.Term = "LauncherPatcher/main_screen/play_button_updating_text";

		bool hasCompleted = await patcherPanel.WaitForDownloadToComplete();
		if(hasCompleted)
		{
			DownloadCompleted.gameObject.SetActive(true);
			PlayButtonText.Term = "LauncherPatcher/main_screen/play_button_text";
		}

		return hasCompleted;
	}

	/// <summary>
	/// Returns the map name, a version term and the matching sector panel. Only a response flagged
	/// as cached gives the real name. Example: a cached "Dissidence2" gives the term
	/// map_version_dissidence2 and the Dissidence panel. An uncached reply or an exception returns
	/// BetaMap with the default panel, and the term is emptied only in the uncached case.
	/// </summary>
	public async Task<(string mapName, string versionTerm, SectorSelectionPanel sectorSelection)> GetMapName(ServerRestEndpoint endpoint)
	{
		// Note: By default, it's the normal map design
		SectorSelectionPanel sectorSelection = SectorSelectionMap;
		string term = "LauncherPatcher/server_item/map_version_default";

		try
		{
			(string mapName, bool cached) = await endpoint.GetCachedAsync<string>("/MapName");

			// If this object is destroyed before we get the etag in short amount of time, it's using the old one and will get from cache return
			if(this == null)
			{
                return ("BetaMap", term, sectorSelection);
            }
            else if (cached)
			{
				sectorSelection = GetSectorSelection(mapName);
				term = $"LauncherPatcher/server_item/map_version_{mapName.ToLower()}";
				return (mapName, term, sectorSelection);
			}
			else
			{
				// If server version was not active, do not show the version term text
				term = string.Empty;
			}
		}
		catch(System.Exception e)
		{
			// This will occur if server does not support HTTP/2. Can safely fall back to not getting an eTag
			Debug.LogError(e);
		}

		return ("BetaMap", term, sectorSelection);
	}

	/// <summary>
	/// Case-sensitive substring checks in this order, so a name containing both "Dissidence" and
	/// "2k" picks the Dissidence panel.
	/// </summary>
	private SectorSelectionPanel GetSectorSelection(string mapName)
    {
		if (mapName.Contains("Dissidence"))
		{
			return SectorSelectionDissidence;
		}
		else if (mapName.Contains("2k"))
		{
			return SectorSelectionList;
		}
		else
		{
			return SectorSelectionMap;
		}
	}
}
