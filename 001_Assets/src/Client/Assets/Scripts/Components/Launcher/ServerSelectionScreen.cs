/*
 * Fills the launcher's server list from the API game list. Games are shown either only as
 * dead-zone servers or as all the others. They are ordered, then each is instantiated from a
 * prefab chosen by server type, whether the player is active there, and whether it is recommended.
 * Each game id gets a REST endpoint in LauncherWindow.ServerEndpoints, and the publish and disable
 * actions look those endpoints up by id. isUpdating blocks overlapping refreshes: RefreshList sets
 * it, and UpdateListAsync clears it in its finally block.
 */
using Dortanix.Shared.ApiClientServer.Models.Response;

using Obvolin;
using Dortanix;
using Dortanix.Client.Code.Components.Network;
using Dortanix.Shared.ApiClientServer;
using Dortanix.WebCore.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;
using UnityEngine;

public class ServerSelectionScreen : MonoBehaviour
{
    public ServerItem StandardPrefab;
    public ServerItem StandardJoinedPrefab;

    public ServerItem TournamentPrefab;
    public ServerItem TournamentJoinedPrefab;

    public ServerItem DeadZonePrefab;
    public ServerItem DeadZoneJoinedPrefab;

    public ServerItem PracticePrefab;
    public ServerItem PracticeJoinedPrefab;

    public ServerItem RecommendedPrefab;

    public Fader EmptyServerListOverlay;

    public List<ServerItem> ServerList = new List<ServerItem>();
    public bool isUpdating = false;

    /// <summary>
    /// Publishes every server currently shown.
    /// </summary>
    public async void PublishAllServer()
    {
        await PublishButtonPressed(ServerList.Select(i => (i.Server.Id, i.Server.Name)));
    }

    public async Task PublishButtonPressed(IEnumerable<(int id, string name)> serverIds)
    {
        await LoadingOverlay.Main.ShowAsync("", "Publishing: " + serverIds.Select(i => i.name).FirstOrDefault(), true);

        // Servers are published one at a time, and each result is appended to the overlay text.
        foreach (var (id, name) in serverIds)
        {
            LoadingOverlay.Main.DisplayText = "Publishing: " + name;

            var res = await LauncherWindow.ServerEndpoints[id].GetAsync("/Publish");
            var (content, isSuccess) = res;
            if (!isSuccess)
            {
                LoadingOverlay.Main.DisplayText += Environment.NewLine + "Error: " + content;
            }
            else
            {
                LoadingOverlay.Main.DisplayText += Environment.NewLine + "Success!";
            }

            // The two-second pause keeps each result readable before the text moves on to the next
            // server.
            await Task.Delay(2000);
        }

        await LoadingOverlay.Main.HideAsync();
    }
    
    public async Task DisableStartingLocationsButtonPressed(GameResponseModel game)
    {
        await LoadingOverlay.Main.ShowAsync("", "Disabling Starting Locations: " + game.Name, true);

        var res = await LauncherWindow.ServerEndpoints[game.Id].GetAsync("/DisableStartingLocations");
        var (content, isSuccess) = res;
        if (!isSuccess)
        {
            LoadingOverlay.Main.DisplayText += Environment.NewLine + "Error: " + content;
        }
        else
        {
            LoadingOverlay.Main.DisplayText += Environment.NewLine + "Success!";
        }

        await Task.Delay(2000);
        
        await LoadingOverlay.Main.HideAsync();
    }

    [UsedImplicitly]
    public async void RefreshList(bool deadzone)
    {
        // Drops the call while a refresh is still running.
        if (isUpdating)
            return;
        isUpdating = true;
        ObvolinAnalytics.ServerListOpened(false);

        LoadingOverlay.Main.Show("LauncherPatcher/loading_overlay/updating_server_list", "", true);
        await EmptyServerListOverlay.HideAsync();
        
        // UpdateListAsync does not hide the loading overlay, so this method hides it afterward,
        // including on the failure path.
        await UpdateListAsync(deadzone);
        await LoadingOverlay.Main.HideAsync();
    }

    public async Task<IEnumerable<GameResponseModel>> UpdateListAsync(bool deadzone = false)
    {
        isUpdating = true;
        try
        {
            // The null filter skips items whose objects were already destroyed, because Unity's
            // equality treats them as null.
            foreach (var item in ServerList.Where(item => item != null))
            {
                Destroy(item.gameObject);
            }

            ServerList.Clear();

            var response = await ApiHandler.Instance.GetGameListAsync();
            if (!response.IsSuccess)
            {
                // On failure the overlay shows an error term for two seconds, and then the
                // empty-list overlay appears.
                LoadingOverlay.Main.DisplayTerm = "LauncherPatcher/loading_overlay/failed_to_retrive_server_list";
                await Task.Delay(2000);

                await EmptyServerListOverlay.ShowAsync();

                return Enumerable.Empty<GameResponseModel>();
            }

            var games = deadzone ? response.Content.Games.Where(x => x.ServerType == ServerType.DeadZones) : response.Content.Games.Where(x => x.ServerType != ServerType.DeadZones);

            var recommended = GetRecommended(games);

            // Tournaments sort first, then recommended games, then practice games, then games
            // where the player is active, then the newest by DateStarted; for example, a
            // recommended standard game comes after any tournament but before a practice game.
            games = games.OrderByDescending(i => i.ServerType == ServerType.Tournament).ThenByDescending(i => recommended.Any(x => x?.Id == i.Id)).ThenByDescending(i => i.ServerType == ServerType.Practice)
                .ThenByDescending(i => IsActiveOnServer(i))
                .ThenByDescending(i => i.DateStarted);

            foreach (var game in games)
            {
                // Maintenance games are hidden only when the API type is Development.
                if (ApiHandler.Instance.ApiType == ApiType.Development && game.ServerStatus == ServerStatus.Maintenance)
                    continue;

                var isJoined = IsActiveOnServer(game);
                // An endpoint is created once per game id and reused on later refreshes.
                if (!LauncherWindow.ServerEndpoints.ContainsKey(game.Id))
                {
                    LauncherWindow.ServerEndpoints[game.Id] = new ServerRestEndpoint(game.Server.Url + "/api/Launcher");
                }

                ServerItem prefab;
                switch (game.ServerType)
                {
                    case ServerType.Standard:
                        prefab = isJoined ? StandardJoinedPrefab : StandardPrefab;
                        break;
                    case ServerType.Tournament:
                        prefab = isJoined ? TournamentJoinedPrefab : TournamentPrefab;
                        break;
                    case ServerType.Practice:
                        prefab = isJoined ? PracticeJoinedPrefab : PracticePrefab;
                        break;
                    case ServerType.DeadZones:
                        prefab = isJoined ? DeadZoneJoinedPrefab : DeadZonePrefab;
                        break;
                    default:
                        // An unknown server type ends the loop and leaves the items added so far;
                        // the finally block still clears isUpdating.
                        throw new ArgumentOutOfRangeException();
                }

                var recommendedChild = recommended.Any(r => r?.Id == game.Id);

                // The recommended prefab replaces the type-based choice, including the joined
                // variants.
                if (recommendedChild)
                    prefab = RecommendedPrefab;


                var addedItem = Instantiate(prefab, transform);

                addedItem.Setup(game, isJoined, recommendedChild);
                ServerList.Add(addedItem);
            }

            // In dead-zone mode, the empty overlay also shows when the API returned no dead-zone
            // games at all.
            var noDeadZones = deadzone && response.Content.Games.Count(x => x.ServerType == ServerType.DeadZones) == 0;

            if (ServerList.Count == 0 | noDeadZones)
            {
                await EmptyServerListOverlay.ShowAsync();
            }

            // The returned sequence is a deferred query, so enumerating it again re-runs the
            // filtering and ordering.
            return games;
        }
        finally
        {
            isUpdating = false;
        }
    }

    public static bool IsActiveOnServer(GameResponseModel game)
    {
        // Active means the requesting player has an empire there that is neither permanently
        // destroyed nor hanging on.
        return game.HasRequestingPlayer && game.EmpireStatus != EmpireStatus.PermanentlyDestroyed && game.EmpireStatus != EmpireStatus.HangingOn;
    }
    
    public static IEnumerable<GameResponseModel> GetRecommended(IEnumerable<GameResponseModel> games)
    {
        // Recommendations appear only when the player is active on no non-practice game. They then
        // include online, flagged games with free slots; a player active on a Standard game gets
        // none.
        return games.Where(game => game.ServerType != ServerType.Practice).All(game => !IsActiveOnServer(game)) ? games.Where(game => game.PlayersJoined < game.PlayersMaximum && game.ServerStatus == ServerStatus.Online && game.IsRecommended) : Enumerable.Empty<GameResponseModel>();
    }
}
