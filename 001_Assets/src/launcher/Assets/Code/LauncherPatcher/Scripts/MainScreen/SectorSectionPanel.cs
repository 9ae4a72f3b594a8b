/*
 * Lets a player pick a sector before joining a game and reports the outcome through a semaphore.
 * Setup fetches player creation info from the server endpoint, may ask for a missing display name,
 * fills the sector buttons and shows the panel; SectorSelected updates the summary as toggles
 * change. JoinGamePressed, BackButtonPressed, SkipSectorSelection and the server-full path each
 * set JoinGameWasPressed and then release SectorSelectionDone, so a waiter on the semaphore reads
 * that flag to learn whether to proceed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using I2.Loc;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Commons;
using Dortanix.Commons.Rules;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Universal;
using Dortanix.WebCore.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SectorSelectionPanel : Fader
{
    /// <summary>
    /// Starts at zero, so a wait blocks until one of the exit paths calls Release; each release
    /// lets one waiter through.
    /// </summary>
    public readonly SemaphoreSlim SectorSelectionDone = new SemaphoreSlim(0);

    public Image SelectedSectorCrest;
    public TextMeshProUGUI SelectedSectorName;
    public TextMeshProUGUI PlayerCount;
    public TextMeshProUGUI AllianceCount;
    public TextMeshProUGUI SectorInfoText;

    public GameObject StatsTextsArea;
    public Toggle RandomSectorButton;
    public SectorButton[] Sectors;

    /// <summary>
    /// Null means the random sector, with no concrete sector chosen.
    /// </summary>
    public int? SelectedSector;
    /// <summary>
    /// Filled only when the server reports no display name and the player enters one during Setup.
    /// </summary>
    public string UserNameIfMissing;
    public MissingUserNamePanel MissingUserNamePanel;

    public void OnEnable()
    {
        // Makes random the preselected choice each time the panel is enabled.
        RandomSectorButton.isOn = true;
        JoinGameWasPressed = false;
        SectorInfoText.text = ScriptLocalization.LauncherPatcher_sector_selection.select_info_random;
    }

    public bool JoinGameWasPressed
    {
        get;
        set;
    }

    public int SelectedServerId
    {
        get;
        private set;
    }

    public RoleType SelectedRole
    {
        get;
        private set;
    }

    public void SkipSectorSelection()
    {
        SelectedSector = null;
        JoinGamePressed();
    }

    public void SectorSelected(SectorButton sector)
    {
        // Toggles also report being switched off; only the newly selected button is handled.
        if (!sector.SectorBtn.isOn)
        {
            return;
        }
        
        Debug.Log("Sector button selected: " + sector.Name.text);

        // Random clears SelectedSector and hides the stats area, which only applies to a concrete
        // sector.
        if (sector.IsRandom)
        {
            SelectedSectorName.text = "Random\n<size=14><color=#FE5724>Recommended";
            SelectedSector = null;
            StatsTextsArea.SetActive(false);
            SelectedSectorCrest.sprite = UIImageHandler.Instance.RandomCrest;
            SectorInfoText.text = ScriptLocalization.LauncherPatcher_sector_selection.select_info_random;
            return;
        }
        
        UIImageHandler.Instance.GetSectorIcon(sector.Name.text, SelectedSectorCrest);
        SelectedSectorName.text = sector.Name.text;
        SelectedSector = sector.SectorId;
        PlayerCount.text = sector.PlayerCount.ToString();
        
        // Without a sector-specific info term, a generic template is filled with the displayed
        // name; SectorInfoKey is assigned only by SetSectorName when a translated name exists.
        if (string.IsNullOrEmpty(sector.SectorInfoKey))
        {
            var sectorInfoTemplate = ScriptLocalization.LauncherPatcher_sector_selection.select_info_outer;
            SectorInfoText.text = string.Format(sectorInfoTemplate, SelectedSectorName.text);
        }
        else
        {
            SectorInfoText.text = LocalizationManager.GetTranslation(sector.SectorInfoKey);
        }
    }

    public void BackButtonPressed()
    {
        JoinGameWasPressed = false;
        SectorSelectionDone.Release();
    }

    public void JoinGamePressed()
    {
        JoinGameWasPressed = true;
        SectorSelectionDone.Release();
    }

    public async Task<bool> Setup(GameResponseModel server, string serverName, RoleType role, ServerRestEndpoint serverEndpoint)
    {
        // Tutorial servers never show the panel: the semaphore is released at once with
        // JoinGameWasPressed true and SelectedSector null.
        if (server.ServerType == ServerType.Tutorial)
        {
            //tutorial selection
            SkipSectorSelection();
            return true;
        }

        SelectedServerId = server.Id;
        SelectedRole = role;

        var (response, isSuccess) = await serverEndpoint.GetAsync<GameActionResult<GetPlayerCreationInfoResponse>>("/GetPlayerCreationInfo");
        // A failed request returns false without releasing the semaphore.
        if (!isSuccess)
        {
            return false;
        }

        // A full server shows the message for two seconds and then releases the semaphore as a
        // cancel; control then falls through to the final return false.
        if (response.Content?.IsServerFull == true)
        {
            //server full
            LoadingOverlay.Main.DisplayTerm = "LauncherPatcher/loading_overlay/server_is_full";

            Obvolin.ObvolinAnalytics.JoiningServerFailed(
                this.SelectedServerId,
                serverName,
                LocalizationManager.GetTranslation("LauncherPatcher/loading_overlay/server_is_full"));

            await Task.Delay(2000);
            JoinGameWasPressed = false;
            SectorSelectionDone.Release();
        }
        else if (response.IsSuccess)
        {
            // The loading overlay is hidden after the prompt panel appears so the prompt is
            // visible; the entered name is kept in UserNameIfMissing.
            if (string.IsNullOrEmpty(response.Content?.PlayerDisplayName))
            {
                Obvolin.ObvolinAnalytics.MissingUserNamePanelOpened();
                await MissingUserNamePanel.ShowAsync();
                await LoadingOverlay.Main.HideAsync();
                UserNameIfMissing = await MissingUserNamePanel.PromtForUserNameAsync();
                await MissingUserNamePanel.HideAsync();
            }

            // OrderByDescending on a bool puts Corp-zone sectors first and keeps the server's
            // order within each group.
            var sectors = response
                .Content
                .SectorInfos
                .OrderByDescending(i => i.Type == ZoneType.Corp)
                .ToArray();

            Debug.Log(string.Join(", ", sectors.Select(i => $"{i.Id} {i.Name}")));

            var tasks = new Boo.Lang.List<Task>();
            // Only as many sectors as there are buttons are used: 6 sectors and 4 buttons fill
            // buttons 0–3 and drop the last two, while 3 sectors leave button 3 with its earlier
            // values.
            for (var i = 0; i < Math.Min(sectors.Length, Sectors.Length); i++)
            {
                var button = Sectors[i];
                var sectorInfo = sectors[i];
                button.PlayerCount = sectorInfo.PlayerCount;

                SetSectorName(button, sectorInfo);

                button.SectorId = sectorInfo.Id;
                if (button.SectorBtn)
                {
                    button.SectorBtn.isOn = false;
                    // A sector with no open slots stays visible but cannot be picked.
                    button.SectorBtn.interactable = sectorInfo.OpenSlotsLeft > 0;
                }

                if (button.SectorIcon)
                {
                    // Icons load in parallel, and WhenAll waits for every one before the panel is
                    // shown.
                    tasks.Add(UIImageHandler.Instance.GetSectorIcon(button.Name.text, button.SectorIcon));
                }
            }

            await Task.WhenAll(tasks);
            
            await ShowAsync();
            mixpanel.Mixpanel.StartTimedEvent("Sector Selected");
            Obvolin.ObvolinAnalytics.SectorSelectionOpened();
            
            // Re-selects random after every filled button was switched off above, so the summary
            // starts on the recommended choice.
            RandomSectorButton.isOn = true;
            return true;
        }

        return false;
    }

    internal static void SetSectorName(SectorButton button, SectorInfo sectorInfo)
    {
        // Example: "Outer Rim" gives key "outer_rim" and term sector_name_outer_rim. If that term
        // has a translation, the button shows it and gets the matching sector_info term; otherwise
        // it shows the raw name.
        var key = sectorInfo.Name.ToLower().Replace(" ", "_");
        var termToUse = $"LauncherPatcher/sector_selection/sector_name_{key}";
        if (LocalizationManager.TryGetTranslation(termToUse, out var translation))
        {
            button.SectorInfoKey = $"LauncherPatcher/sector_selection/sector_info_{key}";
            button.Name.text = translation;
        }
        else
        {
            button.Name.text = sectorInfo.Name;
        }
    }
}
